using System;
using Microsoft.FSharp.Core;

namespace ShellQuoting
{
    internal static class ArgumentQuoting
    {
        /// Wraps a command line in single quotes, escaping embedded single quotes for a POSIX shell.
        [Serializable]
        internal sealed class SingleQuoteFormatter : FSharpFunc<string, string>
        {
            internal SingleQuoteFormatter()
            {
            }

            public override string Invoke(string cmdLine)
            {
                // Each ' becomes '\'' (close quote, escaped quote, reopen), so it's becomes
                // 'it'\''s'; a null cmdLine throws.
                return string.Format("'{0}'", cmdLine.Replace("'", "'\\''"));
            }
        }
    }
}
