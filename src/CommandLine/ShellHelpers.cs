/*
 * Wraps a string in single quotes for a POSIX-style shell, so the shell reads it as one literal
 * word.
 */
namespace CommandLine {
internal static class ShellHelpers {
    internal sealed class SingleQuoteEscaper : Microsoft.FSharp.Core.FSharpFunc<string, string> {
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal SingleQuoteEscaper() {
        }
        public override string Invoke(string cmdLine) {
            // Each quote becomes '\'' (close quote, escaped quote, reopen) before the whole is
            // wrapped in quotes, so it's gives 'it'\''s'.
            return Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<Microsoft.FSharp.Core.FSharpFunc<string, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<string, string>, Microsoft.FSharp.Core.Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
        }
    }
}
}
