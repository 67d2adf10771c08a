/*
 * Wraps the shell-escaping routine from Fake.Core.CmdLineParsing as an F# function value that maps
 * a command line to its escaped form.
 */
using System.Diagnostics;

namespace ShellEscaping
{
    internal static class CommandLineEscaper
    {
        internal sealed class CommandLineEscapeFunction : Microsoft.FSharp.Core.FSharpFunc<string, string>
        {
            [DebuggerNonUserCode]
            internal CommandLineEscapeFunction()
            {
            }

            public override string Invoke(string cmdLine)
            {
                // All escaping, including null or empty input, is left to the library call.
                return Fake.Core.CmdLineParsing.escapeCommandLineForShell(cmdLine);
            }
        }
    }
}
