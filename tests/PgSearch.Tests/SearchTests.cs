/*
 * Tests the search box and the static MainWindow.Search behind it: query syntax, case matching,
 * result order, and how empty or oversized searches are reported. Names runs a search directly and
 * returns the object names, so query rules can be checked without rendering. The UI tests type
 * into the text input, and only an Enter key press starts a search. The search finishes
 * asynchronously, so the tests wait for it with WaitForAssertion.
 */
using Bunit;
using Xunit;

namespace PgSearch.Tests;

public class SearchTests : AppTestContext
{
    private static List<string> Names(string text, bool mustMatchCase = false)
        => MainWindow.Search(text, mustMatchCase).Select(o => o.ObjectName).ToList();

    [Fact]
    public void EnterSearchesAndListsResultsUnderTheirKind()
    {
        var app = RenderApp();
        var window = MainWindowOf(app);
        Assert.Contains("No search performed yet", app.Markup);
        var box = app.Find("input[type=text]");
        box.Input("Goblin");
        // A key other than Enter must not start a search.
        box.KeyDown("a");
        Assert.False(window.IsSearchInitialized);

        box.KeyDown("Enter");
        app.WaitForAssertion(() => Assert.True(window.IsSearchInitialized));
        var options = app.FindAll("[role=option]").Select(o => o.TextContent).ToList();
        Assert.Equal(window.SearchResultList.Count, options.Count);
        var ear = options.FindIndex(o => o.Contains("Goblin Ear"));
        Assert.Contains("Items", options[ear]);
        // The kind heading is rendered in Goblin Ear's option but not in the option after it.
        Assert.DoesNotContain("Items", options[ear + 1]);
        Assert.DoesNotContain("No search performed yet", app.Markup);
        Assert.Equal($"{options.Count} results found", window.StatusText);
    }

    [Fact]
    public void AndNeedsEveryTermInTheSameObject()
    {
        var names = Names("Goblin AND Slayer");
        Assert.Contains("Goblin Slayer", names);
        Assert.DoesNotContain("Goblin Trouble", names);
    }

    [Fact]
    public void OrTakesAnyTerm()
    {
        var names = Names("Apple OR Ingot");
        Assert.Contains("Apple", names);
        Assert.Contains("Iron Ingot", names);
        Assert.DoesNotContain("Fire Bolt", names);
    }

    [Fact]
    public void WithoutOperatorsTheExactTextIsSearched()
    {
        Assert.Contains("History of the Frozen Lake", Names("Frozen Lake"));
        Assert.DoesNotContain("History of the Frozen Lake", Names("Lake Frozen"));
        // Lower-case "and" is treated as literal text, and a query that mixes AND with OR also
        // finds nothing.
        Assert.Empty(Names("Goblin and Slayer"));
        Assert.Empty(Names("Goblin AND Slayer OR Apple"));
    }

    [Fact]
    public void MatchCaseComparesOrdinally()
    {
        Assert.Contains("Goblin Slayer", Names("goblin slayer"));
        Assert.Empty(Names("goblin slayer", mustMatchCase: true));
        Assert.Contains("Goblin Slayer", Names("Goblin Slayer", mustMatchCase: true));
    }

    [Fact]
    public void ResultsAreOrderedByKindThenName()
    {
        var results = MainWindow.Search("Fire", false).Select(o => (o.GetType().Name, o.ObjectName)).ToList();
        Assert.True(results.Count > 2);
        // The expected order is type name (ordinal), then object name ignoring case. Comparing the
        // sorted copy with the original shows the list already came back in that order.
        Assert.Equal(results.OrderBy(r => r.Name, StringComparer.Ordinal).ThenBy(r => r.ObjectName, StringComparer.OrdinalIgnoreCase), results);
    }

    [Fact]
    public void NoMatchAndTooManyMatchesAreReported()
    {
        var app = RenderApp();
        var window = MainWindowOf(app);
        var box = app.Find("input[type=text]");
        box.Input("<nothing>");
        box.KeyDown("Enter");
        app.WaitForAssertion(() => Assert.True(window.IsSearchEmpty));
        // The query is echoed HTML-encoded inside bold tags.
        Assert.Contains("No result found for <b>&lt;nothing&gt;</b>", app.Markup);

        box.Input("e");
        box.KeyDown("Enter");
        // A one-letter query goes over the limit, and exactly MaxSearchResultCount options are
        // still rendered.
        app.WaitForAssertion(() => Assert.True(window.SearchHasTooManyResults));
        Assert.False(window.IsSearchEmpty);
        Assert.Equal(MainWindow.MaxSearchResultCount, app.FindAll("[role=option]").Count);
        Assert.Contains("too many results", app.Markup);
    }
}
