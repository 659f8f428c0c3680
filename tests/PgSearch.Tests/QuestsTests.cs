using Bunit;
using Xunit;

namespace PgSearch.Tests;

public class QuestsTests : AppTestContext
{
    private IRenderedComponent<App> OpenQuest(string name)
    {
        var app = RenderApp();
        var box = app.Find("input[type=text]");
        box.Input(name);
        box.KeyDown("Enter");
        app.WaitForAssertion(() => Assert.True(MainWindowOf(app).IsSearchInitialized));
        app.FindAll("[role=option]").First(o => o.TextContent.Contains(name)).Click();
        return app;
    }

    private static List<string> Texts(IRenderedComponent<App> app, string text)
        => app.FindAll("div").Where(d => d.ChildElementCount == 0 && d.TextContent == text).Select(d => d.TextContent).ToList();

    [Fact]
    public void AQuestPageShowsItsRowsAndItsLinksOpenTheirObjects()
    {
        var app = OpenQuest("Goblin Trouble");
        var window = MainWindowOf(app);
        foreach (var text in new[] { "Comfortable", "Full Moon", "Marna shows you how to bash", "Combat XP", "Main Story", "Marna thanks you warmly." })
            Assert.Contains(text, app.Markup);

        foreach (var link in new[] { "Ice Sword", "Sword", "Forge Ice Sword", "Ice Spear", "Goblin Slayer", "Goblin Tales", "Regeneration", "Ice for the Smith" })
        {
            app.FindAll("a").First(a => a.TextContent == link).Click();
            Assert.Equal(link, window.SelectedResult.ObjectName);
            window.BackwardCommand.Execute(null);
        }
    }

    [Fact]
    public void OrComesBeforeEachAlternativeButTheFirst()
    {
        var app = OpenQuest("Goblin Trouble");
        Assert.Equal(2, Texts(app, "or").Count);
    }

    [Fact]
    public void AStackSizeShowsOnlyAboveOneAndAReuseTimeReadsAsAnInterval()
    {
        var app = OpenQuest("Goblin Trouble");
        Assert.Equal(2, Texts(app, "(x").Count);

        app = OpenQuest("Ice for the Smith");
        Assert.Contains("1 d 2 h", app.Markup);
    }
}
