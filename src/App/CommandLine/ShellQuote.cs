/*
 * Wraps a string as one single-quoted POSIX shell word, escaping any embedded single quotes.
 */
namespace App.CommandLine
{
    using Microsoft.FSharp.Core;
    using System.Diagnostics;

    internal static class ShellQuote
    {
        internal sealed class ArgumentQuoter : FSharpFunc<string, string>
        {
            [DebuggerNonUserCode]
            internal ArgumentQuoter() { }
            public override string Invoke(string cmdLine)
            {
                // Each ' becomes '\'' (close, escaped quote, reopen), so it's yields 'it'\''s'; a
                // null input throws.
                return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
            }
        }
    }
}
