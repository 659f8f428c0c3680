/*
 * Covers the effect, attribute, power, goal and vault pages, plus the power-effect converters that
 * decide whether an attribute or skill shows as a link or as plain text. Page tests open an
 * object, check fragments of the markup, then follow links and check the key of the selected
 * object. BackwardCommand returns to the previous page before the next link is clicked, because
 * that link is on the page that was left. Converter tests pass null for the type, parameter and
 * culture.
 */
using System.Windows;
using Bunit;
using Converters;
using PgObjects;
using Xunit;

namespace PgSearch.Tests;

public class OthersTests : AppTestContext
{
    [Fact]
    public void AnEffectPageShowsItsRows()
    {
        var app = Open("Burning");
        foreach (var text in new[] { "fire damage", "Fire, Spell", "12", "Stacks", "Flames", "Ouch, hot!", "Debuff" })
            Assert.Contains(text, app.Markup);
        // The icon is checked through its title attribute, including the quotes, because the
        // assertion runs against raw markup.
        Assert.Contains("title=\"Icon #401\"", app.Markup);
    }

    [Fact]
    public void AnAttributePageShowsItsRowsAndThePowersThatUseIt()
    {
        var app = Open("Fire Damage Boost");
        foreach (var text in new[] { "Adds to the damage of fire attacks.", "As Integer", "If Not Zero", "icons/icon_1204.png" })
            Assert.Contains(text, app.Markup);
        ClickLink(app, "Of Flames");
        // Comparing by Key shows exactly which object opened, independent of its display name.
        Assert.Equal("power_1", MainWindowOf(app).SelectedResult.Key);
    }

    [Fact]
    public void APowerTierLinksToItsAttributeAndSkill()
    {
        var app = Open("Of Flames");
        foreach (var text in new[] { "Main Hand, Ring", "Blazing", "Fire spells leave the ground burning.", "Rarity Uncommon", "Required=" })
            Assert.Contains(text, app.Markup);
        ClickLink(app, "Fire Damage Boost +8");
        Assert.Equal("attribute_BOOST_FIRE", MainWindowOf(app).SelectedResult.Key);
        MainWindowOf(app).BackwardCommand.Execute(null);
        // Last takes the final anchor whose text is exactly Fire Magic and skips any earlier one
        // with the same text.
        app.FindAll("a").Last(a => a.TextContent == "Fire Magic").Click();
        Assert.Equal("skill_FireMagic", MainWindowOf(app).SelectedResult.Key);
    }

    [Fact]
    public void APowerEffectShowsAnAttributeLinkOrElseItsKey()
    {
        var known = new PgPowerEffectAttribute { Attribute_Key = "attribute_BOOST_FIRE", AttributeEffect = 8, Skill_Key = "skill_FireMagic" };
        // A known attribute key gives the attribute object, a link name made of its name and the
        // signed effect, a visible link, and a collapsed, empty description.
        Assert.Same(PgObjects.PgObjects.AttributeObjects["attribute_BOOST_FIRE"], new PowerEffectToAttributeLinkConverter().Convert(known, null, null, null));
        Assert.Equal("Fire Damage Boost +8", new PowerEffectToAttributeLinkNameConverter().Convert(known, null, null, null));
        Assert.Equal(Visibility.Visible, new PowerEffectToAttributeLinkVisibilityConverter().Convert(known, null, null, null));
        Assert.Equal(Visibility.Collapsed, new PowerEffectToDescriptionVisibilityConverter().Convert(known, null, null, null));
        Assert.Equal("", new PowerEffectToDescriptionConverter().Convert(known, null, null, null));

        // An unknown key reverses both visibilities, and the description falls back to the key
        // followed by the raw number, here -2.5.
        var unknown = new PgPowerEffectAttribute { Attribute_Key = "attribute_NONE", AttributeEffect = -2.5f };
        Assert.Null(new PowerEffectToAttributeLinkConverter().Convert(unknown, null, null, null));
        Assert.Equal(Visibility.Collapsed, new PowerEffectToAttributeLinkVisibilityConverter().Convert(unknown, null, null, null));
        Assert.Equal(Visibility.Visible, new PowerEffectToDescriptionVisibilityConverter().Convert(unknown, null, null, null));
        Assert.Equal("attribute_NONE -2.5", new PowerEffectToDescriptionConverter().Convert(unknown, null, null, null));
    }

    [Fact]
    public void APowerEffectNamesItsSkillOnlyWhenItHasOne()
    {
        var known = new PgPowerEffectAttribute { Skill_Key = "skill_FireMagic" };
        Assert.Same(PgObjects.PgObjects.SkillObjects["skill_FireMagic"], new PowerEffectToSkillLinkConverter().Convert(known, null, null, null));
        Assert.Equal("Fire Magic", new PowerEffectToSkillLinkNameConverter().Convert(known, null, null, null));
        Assert.Equal(Visibility.Visible, new PowerEffectToSkillLinkVisibilityConverter().Convert(known, null, null, null));

        // An unknown skill key gives no link but keeps the key as the name. Collapsed is checked
        // only for an effect that has no skill key at all.
        var unknown = new PgPowerEffectAttribute { Skill_Key = "skill_None" };
        Assert.Null(new PowerEffectToSkillLinkConverter().Convert(unknown, null, null, null));
        Assert.Equal("skill_None", new PowerEffectToSkillLinkNameConverter().Convert(unknown, null, null, null));
        Assert.Equal(Visibility.Collapsed, new PowerEffectToSkillLinkVisibilityConverter().Convert(new PgPowerEffectAttribute(), null, null, null));
    }

    [Fact]
    public void AGoalPageLinksToItsCategoryGate()
    {
        // Open is given two texts here. The test then follows a link from the goal to the gate
        // page and checks that page's races and text.
        var app = Open("Goblin Chief", "Defeat the Goblin Chief");
        foreach (var text in new[] { "Chief Slayer", "Goblin Caves", "The chief hides in the deepest cave." })
            Assert.Contains(text, app.Markup);
        ClickLink(app, "Explore the Frozen Lake");
        Assert.Contains("Human, Elf", app.Markup);
        Assert.Contains("Start at the fisher", app.Markup);
    }

    [Fact]
    public void AVaultPageShowsItsSlotsAndListsTheItemsItTakes()
    {
        var app = Open("Frozen Lake Vault");
        foreach (var text in new[] { "Must be Warden", "Small Event", "Large Event", "30" })
            Assert.Contains(text, app.Markup);

        app = Open("Marna", "Marna's Chest");
        foreach (var text in new[] { "Comfortable", "Friends", "Met Marna", "Opens once you have met Marna.", "Marna the Smith" })
            Assert.Contains(text, app.Markup);
        // The Ingredient popup lists its items alphabetically. The page then links to an item and,
        // after going back, to an attribute.
        app.FindAll("button").First(b => b.TextContent.StartsWith("Ingredient")).Click();
        Assert.Equal(new[] { "Copper Wire", "Frost Crystal", "Goblin Ear", "Iron Ingot" }, app.FindAll(".popup a").Select(a => a.TextContent));
        ClickLink(app, "Iron Ingot");
        Assert.Equal("item_3006", MainWindowOf(app).SelectedResult.Key);
        MainWindowOf(app).BackwardCommand.Execute(null);
        ClickLink(app, "Extra Vault Slots");
        Assert.Equal("attribute_VAULT_SLOTS", MainWindowOf(app).SelectedResult.Key);
    }
}
