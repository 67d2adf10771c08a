/*
 * Wraps a string in single quotes, as an F# function value, so a POSIX-style shell reads it as one
 * literal word.
 */
using Microsoft.FSharp.Core;

namespace ShellQuoting
{
  internal static class CommandLineQuoting
  {
    internal sealed class SingleQuoteEscaper : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode]
      internal SingleQuoteEscaper()
      {
      }

      public override string Invoke(string cmdLine)
      {
        // Each ' becomes '\'' (close quote, escaped quote, reopen), so it's yields 'it'\''s'.
        return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
      }
    }
  }
}
