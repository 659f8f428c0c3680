/*
 * Checks a skill page's rows, advancement table and XP popup, plus the selector and converters
 * that fill its cells. A level cell is left blank when the row above has the same level.
 * LevelCellTemplateSelector decides this from the row, its index and the whole list. Converter
 * calls use the invariant culture.
 */
using System.Globalization;
using Bunit;
using Converters;
using PgObjects;
using Xunit;

namespace PgSearch.Tests;

public class SkillsTests : AppTestContext
{
    [Fact]
    public void ASkillPageShowsItsRowsAdvancementsAndXpTable()
    {
        var app = Open("Sword", "Skill");

        foreach (var text in new[] { "Fighting with a blade", "Combat Skill:", "Metal, Sword", "Your sword arm feels stronger.", "Max Bonus Levels:",
            "Shield Bash", "Forge Ice Sword", "Max Health +10", "(Dwarf only)", "Level cap raised to 30 for" })
            Assert.Contains(text, app.Markup);
        var levels = app.FindAll("table tr").Skip(1).Select(row => row.QuerySelector("td")!.TextContent.Trim()).ToList();
        // Empty strings mark rows that share the level of the row above.
        Assert.Equal(new[] { "1", "5", "", "10", "", "20", "25" }, levels);

        app.FindAll("button").First(b => b.TextContent.Contains("Typical Combat Skill")).Click();
        Assert.Contains("XP to reach", app.Markup);
        // The popup opened by the Typical Combat Skill button includes 5500 among its figures.
        Assert.Contains("5500", app.Find(".popup").TextContent);

        ClickLink(app, "Max Health +10");
        Assert.Equal("Max Health", MainWindowOf(app).SelectedResult.ObjectName);
    }

    [Fact]
    public void TheLevelCellIsEmptyWhenTheRowAboveHasTheSameLevel()
    {
        var rows = new List<object> { new PgSkillAdvancementHint { Level = 1 }, new PgSkillAdvancementNotes { Level = 5 }, new PgSkillAdvancementHint { Level = 5 } };
        var selector = new LevelCellTemplateSelector();
        // The levels are 1, 5 and 5. Only the third row repeats the level above it, so only that
        // row gets EmptyCellTemplate, even though the rows are of different types.
        Assert.Equal(new[] { "LevelCellTemplate", "LevelCellTemplate", "EmptyCellTemplate" }, rows.Select((row, i) => selector.SelectTemplate(row, i, rows)));
    }

    [Fact]
    public void AdvancementTextsSayTheRaceAndTheLevelCap()
    {
        var converter = new ObjectToTextConverter();
        string Text(object value, string parameter) => (string)converter.Convert(value, typeof(string), parameter, CultureInfo.InvariantCulture);
        Assert.Equal("(Elf only)", Text(new PgSkillAdvancementHint { RaceRestriction = Race.Elf }, "RaceRestriction"));
        // With no race restriction the text is an empty string.
        Assert.Equal("", Text(new PgSkillAdvancementHint(), "RaceRestriction"));
        var interaction = new PgSkillAdvancementLevelCapInteraction { LevelCap = 40, RaceRestriction = Race.Goblin };
        Assert.Equal("Level cap raised to 40 for", Text(interaction, null));
        Assert.Equal("(Goblin only)", Text(interaction, "RaceRestriction"));
    }

    [Fact]
    public void AnAdvancementEffectLinksToItsAttributeWithTheSignedChange()
    {
        object Link(string key, float value, OneWayConverter converter)
            => converter.Convert(new PgAdvancementEffectAttribute { Attribute_Key = key, Value = value }, typeof(object), null, CultureInfo.InvariantCulture);
        Assert.Same(PgObjects.PgObjects.AttributeObjects["attribute_BOOST_FIRE"], Link("attribute_BOOST_FIRE", 5, new AdvancementEffectToLinkConverter()));
        Assert.Null(Link("attribute_NONE", 5, new AdvancementEffectToLinkConverter()));
        // Negative values keep their minus sign and positive values get a plus. An unknown key
        // keeps the raw key as the name.
        Assert.Equal("Cold Resistance -5", Link("attribute_RESIST_COLD", -5, new AdvancementEffectToLinkNameConverter()));
        Assert.Equal("attribute_NONE +2.5", Link("attribute_NONE", 2.5f, new AdvancementEffectToLinkNameConverter()));
    }
}
