/*
 * Wraps Fake's shell command-line escaping as an F# string-to-string function object, so C# code
 * can pass it wherever an FSharpFunc is expected.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace CommandLine
{
    internal static class ShellEscaping
    {
        [Serializable]
        internal sealed class ShellEscapeFunction : FSharpFunc<string, string>
        {
            [DebuggerNonUserCode]
            internal ShellEscapeFunction()
            {
            }

            /// <summary>
            /// Passes the command line straight to Fake's shell escaper and returns its result.
            /// </summary>
            public override string Invoke(string cmdLine)
            {
                return Fake.Core.CmdLineParsing.escapeCommandLineForShell(cmdLine);
            }
        }
    }
}
