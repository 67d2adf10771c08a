namespace Shell {
    internal static partial class ShellQuoting {
        [System.Serializable]
        internal sealed class ArgumentQuoter : Microsoft.FSharp.Core.FSharpFunc<string, string> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArgumentQuoter() {}
            /// <summary>
            /// Quotes one argument for a POSIX-style shell. Inside single quotes no character is
            /// special, so only embedded single quotes need handling.
            /// </summary>
            public override string Invoke(string cmdLine) {
                // Each ' becomes '\'' (close the quote, add an escaped quote, reopen), then the
                // whole string is wrapped in quotes. For example, it's yields 'it'\''s'. A null
                // argument throws here.
                return Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
            }
        }
    }
}
