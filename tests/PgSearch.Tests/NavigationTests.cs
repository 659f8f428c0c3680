/*
 * Drives the rendered app through bUnit to check navigation between pages: choosing a search
 * result, following links inside a page, stepping back and forward through history, listing the
 * pages that link to a page, and finding the layout type for a template. Each test starts from
 * inherited helpers that render the app or run a search. It then checks both the markup and the
 * properties of the main window object, so the view and the window state must agree.
 */
using Bunit;
using PgObjects;
using WpfLayout.Blazor;
using Xunit;

namespace PgSearch.Tests;

public class NavigationTests : AppTestContext
{
    [Fact]
    public void SelectFollowALinkThenGoBackAndForward()
    {
        var app = SearchFor("Goblin");
        var window = MainWindowOf(app);
        // The result is chosen by its visible text, not by its position, so a change in result
        // order does not change which page opens.
        app.FindAll("[role=option]").First(o => o.TextContent.Contains("Goblin Tales")).Click();
        Assert.Contains("Goblins count their ears", app.Markup);
        Assert.Contains("Legend, Guide", app.Markup);

        ClickLink(app, "Goblin Ear");
        Assert.Equal("Goblin Ear", window.SelectedResult.ObjectName);
        // The linked object is selected inside the current result list, so the index is 1. In the
        // last test a link leaves the index at -1.
        Assert.Equal(1, window.SearchResultSelectedIndex);
        Assert.True(window.IsBackwardEnabled);

        // Clicking the button with data-id 3353 brings back the earlier page's text. That button
        // then turns disabled and the 3354 button turns enabled.
        app.Find("button[data-id='3353']").Click();
        Assert.Contains("Goblins count their ears", app.Markup);
        Assert.True(app.Find("button[data-id='3353']").HasAttribute("disabled"));
        Assert.False(app.Find("button[data-id='3354']").HasAttribute("disabled"));

        // Clicking 3354 returns to Goblin Ear, and the button then disables itself because nothing
        // lies further ahead.
        app.Find("button[data-id='3354']").Click();
        Assert.Equal("Goblin Ear", window.SelectedResult.ObjectName);
        Assert.True(app.Find("button[data-id='3354']").HasAttribute("disabled"));
    }

    [Fact]
    public void APageListsThePagesThatLinkToIt()
    {
        var app = SearchFor("Lake");
        app.FindAll("[role=option]").First(o => o.TextContent.Contains("History of the Frozen Lake")).Click();
        // A page with no incoming links shows this sentence instead of a list.
        Assert.Contains("There are no pages with links to here", app.Markup);

        var title = SearchFor("Frost Walker");
        title.FindAll("[role=option]").First(o => o.TextContent.Contains("Frost Walker")).Click();
        Assert.Contains("The following pages link here", title.Markup);
        ClickLink(title, "Ice Sword");
        Assert.Equal("Ice Sword", MainWindowOf(title).SelectedResult.ObjectName);
    }

    [Fact]
    public void GoingSomewhereNewAfterGoingBackForgetsWhatWasAhead()
    {
        var app = SearchFor("Goblin");
        var window = MainWindowOf(app);
        app.FindAll("[role=option]")[0].Click();
        app.FindAll("[role=option]")[1].Click();
        window.BackwardCommand.Execute(null);
        Assert.Equal(0, window.SearchResultSelectedIndex);
        Assert.True(window.IsForwardEnabled);

        // Choosing a new result while standing behind the newest history entry drops the forward
        // entries, so forward turns off.
        app.FindAll("[role=option]")[2].Click();
        Assert.False(window.IsForwardEnabled);
        window.BackwardCommand.Execute(null);
        Assert.Equal("Defeat the Goblin Chief", window.SelectedResult.ObjectName);
        // After navigating to a skill object by reference, the search list reports no selection,
        // shown as index -1.
        window.NavigateLinkCommand.Execute(PgObjects.PgObjects.SkillObjects["skill_Sword"]);
        Assert.Equal(-1, window.SearchResultSelectedIndex);
    }

    [Fact]
    public void ATemplateIsFoundByKeyOrTypeLayout0ThenLayout1ThenLayout()
    {
        // The expected lookup order is key plus Layout0, then Layout1, then the bare Layout
        // suffix. Lookup also works by object type, and an unknown key gives null.
        RenderApp();
        Assert.Equal(typeof(LastLinkTemplateLayout0), AssemblyManager.FindLayout("LastLinkTemplate"));
        Assert.Equal(typeof(PgObjects.PgPlayerTitleLayout0), AssemblyManager.FindLayout(typeof(PgPlayerTitle)));
        Assert.Equal(typeof(PgObjects.PgQuestRewardGuildXpLayout1), AssemblyManager.FindLayout("PgQuestRewardGuildXp"));
        Assert.Equal(typeof(EffectParticleTemplateLayout), AssemblyManager.FindLayout("EffectParticleTemplate"));
        Assert.Null(AssemblyManager.FindLayout("NoSuchTemplate"));
    }
}
