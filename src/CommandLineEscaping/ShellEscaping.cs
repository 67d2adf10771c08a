/*
 * Wraps the Fake library's shell command-line escaping as an F# function value, so code expecting
 * FSharpFunc<string, string> gets the escaped string back from Invoke.
 */
using System;
using Microsoft.FSharp.Core;

namespace CommandLineEscaping
{
    static class ShellEscaping
    {
        [Serializable()]
        internal sealed class CommandLineEscaper : FSharpFunc<string, string>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal CommandLineEscaper()
            {
            }

            public override string Invoke(string cmdLine)
            {
                return Fake.Core.CmdLineParsing.escapeCommandLineForShell(cmdLine);
            }
        }
    }
}
