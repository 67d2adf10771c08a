/*
 * Applies each of eleven string-to-string quoting functions to every command-line argument and
 * prints one line per function, so their outputs can be compared for the same input.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

var quoters = new FSharpFunc<string, string>[]
{
    new App.CommandLine.ShellQuote.ArgumentQuoter(),
    new App.Shell.ShellQuoting.SingleQuoter(),
    new CommandLine.ShellArguments.ShellQuoter(),
    new CommandLine.ShellEscaping.ShellEscapeFunction(),
    new CommandLine.ShellHelpers.SingleQuoteEscaper(),
    new CommandLineEscaping.ShellEscaping.CommandLineEscaper(),
    new Shell.ShellQuoting.ArgumentQuoter(),
    new Shell.ShellQuoting.SingleQuoteEscaper(),
    new ShellEscaping.CommandLineEscaper.CommandLineEscapeFunction(),
    new ShellQuoting.ArgumentQuoting.SingleQuoteFormatter(),
    new ShellQuoting.CommandLineQuoting.SingleQuoteEscaper(),
};

foreach (var quote in quoters)
{
    // SeqModule.Map is lazy, and string.Join enumerates it, quoting each argument in order and
    // joining the results with spaces.
    Console.WriteLine(quote.GetType().FullName + ": " + string.Join(" ", SeqModule.Map(quote, args)));
}
