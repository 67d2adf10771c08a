/*
 * Wraps a command-line string in single quotes as one POSIX shell word, exposed as an F# function
 * value.
 */
using System;
using Microsoft.FSharp.Core;

namespace App.Shell
{
    internal static class ShellQuoting
    {
        [Serializable]
        internal sealed class SingleQuoter : FSharpFunc<string, string>
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SingleQuoter()
            {
            }
            public override string Invoke(string cmdLine)
            {
                // Each ' becomes '\'' (close quote, escaped quote, reopen), so it's yields
                // 'it'\''s'; a null cmdLine throws on Replace.
                return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
            }
        }
    }
}
