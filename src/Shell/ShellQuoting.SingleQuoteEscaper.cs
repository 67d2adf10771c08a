/*
 * Wraps a string in single quotes as a function value, so a shell reads it as one literal word.
 */
using System;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.PrintfModule;

namespace Shell
{
    internal static partial class ShellQuoting
    {
        [Serializable]
        internal sealed class SingleQuoteEscaper : FSharpFunc<string, string>
        {
            internal SingleQuoteEscaper()
            {
            }

            public override string Invoke(string cmdLine)
            {
                // Each embedded quote closes the quoting, adds an escaped quote and reopens it,
                // e.g. it's becomes 'it'\''s'.
                return PrintFormatToStringThen(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
            }
        }
    }
}
