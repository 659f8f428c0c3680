using Bunit;
using PgObjects;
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
        Assert.Contains("No search performed yet", app.Markup);
        var box = app.Find("input[type=text]");
        box.Input("Ice");
        box.KeyDown("a");
        Assert.False(MainWindowOf(app).IsSearchInitialized);

        box.KeyDown("Enter");
        app.WaitForAssertion(() => Assert.Equal(5, app.FindAll("[role=option]").Count));
        var options = app.FindAll("[role=option]").Select(o => o.TextContent).ToList();
        Assert.Contains("Abilities", options[0]);
        Assert.Contains("Ice Spear", options[0]);
        Assert.Contains("Items", options[1]);
        Assert.Contains("Ice Sword", options[1]);
        Assert.DoesNotContain("Items", options[2]);
        Assert.DoesNotContain("No search performed yet", app.Markup);
        Assert.Equal("5 results found", MainWindowOf(app).StatusText);
    }

    [Fact]
    public void AndNeedsEveryTermInTheSameObject()
        => Assert.Equal(new[] { "Ice Sword", "Forge Ice Sword" }.OrderBy(n => n), Names("Ice AND Sword").OrderBy(n => n));

    [Fact]
    public void OrTakesAnyTerm()
        => Assert.Equal(new[] { "Apple", "Iron Ingot" }, Names("Apple OR Ingot"));

    [Fact]
    public void LowerCaseOperatorsAndMixedOperatorsAreSearchedAsTheExactText()
    {
        Assert.Empty(Names("Ice and Sword"));
        Assert.Empty(Names("Ice AND Sword OR Apple"));
        Assert.Equal(new[] { "Frozen Lake Vault", "Explore the Frozen Lake", "History of the Frozen Lake" }.OrderBy(n => n), Names("Frozen Lake").OrderBy(n => n));
    }

    [Fact]
    public void MatchCaseComparesOrdinally()
    {
        Assert.Contains("Ice Sword", Names("ice sword"));
        Assert.Empty(Names("ice sword", mustMatchCase: true));
        Assert.Contains("Ice Sword", Names("Ice Sword", mustMatchCase: true));
    }

    [Fact]
    public void ResultsAreOrderedByKindThenName()
    {
        var results = MainWindow.Search("Fire", false);
        Assert.Equal(new[] { "Fire Bolt", "Fire Damage Boost", "Fire Staff", "Fire Magic" }, results.Select(o => o.ObjectName));
        Assert.IsType<PgAbility>(results[0]);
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
        Assert.Contains("No result found for <b>&lt;nothing&gt;</b>", app.Markup);

        box.Input("e");
        box.KeyDown("Enter");
        app.WaitForAssertion(() => Assert.True(window.SearchHasTooManyResults));
        Assert.False(window.IsSearchEmpty);
        Assert.Equal(MainWindow.MaxSearchResultCount, app.FindAll("[role=option]").Count);
        Assert.Contains("too many results", app.Markup);
    }
}
