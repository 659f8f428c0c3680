using Bunit;
using Xunit;

namespace PgSearch.Tests;

public class QuestsTests : AppTestContext
{
    private static List<string> PopupEntries(IRenderedComponent<App> app, string header)
    {
        app.FindAll("button").First(b => b.TextContent == header + " \u25BE").Click();
        return app.Find(".popup").QuerySelectorAll("a").Select(a => a.TextContent).ToList();
    }

    private static List<string> Texts(IRenderedComponent<App> app, string text)
        => app.FindAll("div").Where(d => d.ChildElementCount == 0 && d.TextContent == text).Select(d => d.TextContent).ToList();

    [Fact]
    public void AQuestPageShowsItsRowsAndItsLinksOpenTheirObjects()
    {
        var app = Open("Goblin Trouble");
        var window = MainWindowOf(app);
        foreach (var text in new[] { "Comfortable", "Full Moon", "Marna shows you how to bash", "Combat XP", "Main Story", "Marna thanks you warmly." })
            Assert.Contains(text, app.Markup);

        // Each link is clicked and its object checked by name. BackwardCommand then returns to the
        // quest so the next link can be found there.
        foreach (var link in new[] { "Ice Sword", "Sword", "Forge Ice Sword", "Ice Spear", "Goblin Slayer", "Goblin Tales", "Regeneration", "Ice for the Smith" })
        {
            ClickLink(app, link);
            Assert.Equal(link, window.SelectedResult.ObjectName);
            window.BackwardCommand.Execute(null);
        }
    }

    [Fact]
    public void OrComesBeforeEachAlternativeButTheFirst()
    {
        var app = Open("Goblin Trouble");
        // The first alternative has no "or" before it, so two separators fit three alternatives.
        Assert.Equal(2, Texts(app, "or").Count);
    }

    [Fact]
    public void AStackSizeShowsOnlyAboveOneAndAReuseTimeReadsAsAnInterval()
    {
        var app = Open("Goblin Trouble");
        // The reward text is read two levels above the link, with spaces and newlines removed.
        // Apple with a stack of 5 therefore reads Item:Apple(x5), while a single Ice Sword gets no
        // suffix.
        string RewardOf(string item) => app.FindAll("a").First(a => a.TextContent == item).ParentElement!.ParentElement!.TextContent.Replace(" ", "").Replace("\n", "");
        Assert.Equal("Item:Apple(x5)", RewardOf("Apple"));
        Assert.Equal("Item:IceSword", RewardOf("Ice Sword"));

        app = Open("Ice for the Smith");
        // The reuse time is shown as days and hours.
        Assert.Contains("1 d 2 h", app.Markup);
    }

    [Fact]
    public void ObjectivesShowInTheirQuestAndAPopupEntryOpensItsObject()
    {
        var app = Open("Goblin Trouble");
        foreach (var text in new[] { "Bring the ears to Marna", "Marna the Smith", "8 PM", "Off Hand", "Must complete previous objectives first" })
            Assert.Contains(text, app.Markup);

        Assert.Equal(new[] { "Flame Strike" }, PopupEntries(app, "Fire"));
        app.FindAll(".popup a").First().Click();
        Assert.Equal("Flame Strike", MainWindowOf(app).SelectedResult.ObjectName);
    }

    [Fact]
    public void AnObjectivesBulletStandsBesideItsDescription()
    {
        Assert.True(InOneRow(Open("Ice for the Smith"), "Have an iron ingot"));
        Assert.True(InOneRow(Open("Goblin Trouble"), "Chill the goblin guards"));
    }

    [Fact]
    public void AKeywordOrFlagThatNothingCarriesShowsAsTextWithoutPopup()
    {
        var app = Open("Goblin Trouble");
        // Shield appears once as plain text and no button starts with it. The two remaining
        // marker-only buttons are the flag buttons used in the last test.
        Assert.Single(Texts(app, "Shield"));
        Assert.DoesNotContain(app.FindAll("button"), b => b.TextContent.StartsWith("Shield"));
        Assert.Equal(2, app.FindAll("button").Count(b => b.TextContent == " \u25BE"));

        app = Open("Ice for the Smith");
        Assert.Single(Texts(app, "Freeze"));
        Assert.Equal(new[] { "Warm Glow" }, PopupEntries(app, "Regen"));
    }

    [Fact]
    public void PopupsListTheObjectsWithTheKeywordByName()
    {
        // Popup entries come sorted by name.
        Assert.Equal(new[] { "Forge Ice Sword", "Forge Iron Blade", "Forge Iron Dagger" }, PopupEntries(Open("Ice for the Smith"), "Forging"));
        Assert.Equal(new[] { "Frost Nova", "Mending Light" }, PopupEntries(Open("Goblin Guild Hunt"), "Spell"));
    }

    [Fact]
    public void AFlagPopupListsTheQuestsThatSetAnyOfItsFlagsBeforehandOrAsReward()
    {
        var app = Open("Goblin Trouble");
        var flags = app.FindAll("button").Where(b => b.TextContent == " \u25BE").ToList();
        // The second marker-only button opens a flag popup that lists quests by name.
        flags[1].Click();
        Assert.Equal(new[] { "Goblin Trouble", "Ice for the Smith" }, app.Find(".popup").QuerySelectorAll("a").Select(a => a.TextContent));
    }
}
