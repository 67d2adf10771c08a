/*
 * Checks the quoting functions with xUnit theories, where each MemberData source wraps every
 * function in a one-element object array so it runs as its own case. The eight inline quoters are
 * also checked on an empty string, and all eleven must throw on null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Xunit;

public class ShellQuotingTests
{
    public static IEnumerable<object[]> InlineQuoters() => new FSharpFunc<string, string>[]
    {
        new App.CommandLine.ShellQuote.ArgumentQuoter(),
        new App.Shell.ShellQuoting.SingleQuoter(),
        new CommandLine.ShellArguments.ShellQuoter(),
        new CommandLine.ShellHelpers.SingleQuoteEscaper(),
        new Shell.ShellQuoting.ArgumentQuoter(),
        new Shell.ShellQuoting.SingleQuoteEscaper(),
        new ShellQuoting.ArgumentQuoting.SingleQuoteFormatter(),
        new ShellQuoting.CommandLineQuoting.SingleQuoteEscaper(),
    }.Select(f => new object[] { f });

    public static IEnumerable<object[]> Wrappers() => new FSharpFunc<string, string>[]
    {
        new CommandLine.ShellEscaping.ShellEscapeFunction(),
        new CommandLineEscaping.ShellEscaping.CommandLineEscaper(),
        new ShellEscaping.CommandLineEscaper.CommandLineEscapeFunction(),
    }.Select(f => new object[] { f });

    public static IEnumerable<object[]> All() => InlineQuoters().Concat(Wrappers());

    [Theory]
    [MemberData(nameof(InlineQuoters))]
    public void InlineQuoterEscapesQuotesAndKeepsEmptyArgument(FSharpFunc<string, string> quote)
    {
        // The C# literal is 'it'\''s': the single quote closes the quoted run, adds an escaped
        // quote and reopens.
        Assert.Equal("'it'\\''s'", quote.Invoke("it's"));
        // An empty argument must still become a pair of quotes rather than disappear.
        Assert.Equal("''", quote.Invoke(""));
    }

    [Theory]
    [MemberData(nameof(Wrappers))]
    public void WrapperEscapesThroughSharedHelper(FSharpFunc<string, string> escape)
    {
        Assert.Equal("'it'\\''s'", escape.Invoke("it's"));
    }

    [Theory]
    [MemberData(nameof(All))]
    public void NullArgumentThrows(FSharpFunc<string, string> quote)
    {
        // Assert.Throws matches the exact exception type, so a derived or different exception
        // fails the case.
        Assert.Throws<NullReferenceException>(() => quote.Invoke(null));
    }
}
