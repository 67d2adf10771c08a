/*
 * Wraps a string in single quotes for a POSIX-style shell, so the shell reads it as one literal
 * word.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
namespace CommandLine
{
  internal static class ShellArguments
  {
    [Serializable]
    internal sealed class ShellQuoter : FSharpFunc<string, string>
    {
      [DebuggerNonUserCode]
      internal ShellQuoter()
      {
      }

      public override string Invoke(string cmdLine)
      {
        // Each embedded quote becomes '\'' (close quote, escaped quote, reopen quote), so it's
        // becomes 'it'\''s'.
        return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
      }
    }
  }
}
