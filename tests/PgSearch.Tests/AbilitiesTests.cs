/*
 * Checks an ability's page through the rendered App. Two tests open Fire Bolt's search result and
 * look for texts in its markup, and the first also follows links and reads the main window's
 * selection. The second and third tests call an hour converter and a template selector directly.
 */
using System.Globalization;
using Bunit;
using Converters;
using Xunit;

namespace PgSearch.Tests;

public class AbilitiesTests : AppTestContext
{
    [Fact]
    public void AnAbilityPageShowsItsBlocksAndRequirementsAndItsLinksOpenTheirObjects()
    {
        var app = Open("Fire Bolt");
        Assert.Contains("Metabolism Cost:", app.Markup);
        Assert.Contains("8 damage 5 times over 10 seconds", app.Markup);
        Assert.Contains("Only while the target lives, Can deal critical damage", app.Markup);
        Assert.Contains("1 x Crystal", app.Markup);
        Assert.Contains("Knows recipe", app.Markup);

        ClickLink(app, "Forge Ice Sword");
        Assert.Equal("Forge Ice Sword", MainWindowOf(app).SelectedResult.ObjectName);
        // The command is run with a null parameter, and the Max Health link is then looked for in
        // the markup shown after going back.
        MainWindowOf(app).BackwardCommand.Execute(null);
        ClickLink(app, "Max Health");
        Assert.Equal("Max Health", MainWindowOf(app).SelectedResult.ObjectName);
    }

    [Fact]
    public void RequirementTextsComposeTheStateAndShowHoursOnATwelveHourClock()
    {
        var markup = Open("Fire Bolt").Markup;
        Assert.Contains("During druid event (Disallowed State: Dormant)", markup);
        Assert.Contains("6 AM", markup);
        Assert.Contains("6 PM", markup);

        var hour = new IntToHourConverter();
        // Midnight and noon both show as 12: hour 0 gives 12 AM and hour 12 gives 12 PM.
        Assert.Equal("12 AM", hour.Convert(0, typeof(string), null, CultureInfo.InvariantCulture));
        Assert.Equal("12 PM", hour.Convert(12, typeof(string), null, CultureInfo.InvariantCulture));
    }

    [Fact]
    public void EveryAttributeLinkButTheLastIsFollowedByAComma()
    {
        var selector = new NextOrLastAttributeKeySelector();
        var keys = new object[] { "attribute_BOOST_FIRE", "attribute_MAX_HEALTH" };
        // Index 0 of two keys gets the Next template, and index 1, the last, gets the Last one.
        Assert.Equal("NextAttributeKeyTemplate", selector.SelectTemplate(keys[0], 0, keys));
        Assert.Equal("LastAttributeKeyTemplate", selector.SelectTemplate(keys[1], 1, keys));
    }
}
