using Microsoft.FSharp.Core;

namespace Fake.Core
{
    internal static class CmdLineParsing
    {
        /// <summary>
        /// Quotes one argument for a POSIX shell; the argument must not be null.
        /// </summary>
        internal static string escapeCommandLineForShell(string cmdLine)
        {
            // Each ' becomes '\'' (close quote, escaped quote, reopen), so it's becomes 'it'\''s';
            // an empty string yields ''. A null cmdLine throws on Replace.
            return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>("'%s'")).Invoke(cmdLine.Replace("'", "'\\''"));
        }
    }
}
