/*
 * Checks item pages through the rendered App. The first test opens several items from the search,
 * looks for texts and colors in the markup and follows links, checking the key of the main
 * window's selected result. The other tests call a recipe-key selector, a keyword converter and
 * ObjectToTextConverter.TextOf directly.
 */
using System.Globalization;
using Bunit;
using Converters;
using PgObjects;
using Xunit;

namespace PgSearch.Tests;

public class ItemTests : AppTestContext
{
    [Fact]
    public void AnItemPageShowsItsRowsAndFollowsItsLinks()
    {
        var app = Open("Ice Sword");
        foreach (var text in new[] { "150.5", "Main Hand", "Marna the Smith", "Sword (10), Weapon", "Cold Resistance +10",
            "Chills the target on a hit", "at level", "Loot Chest", "Steel", "Frost Walker" })
            Assert.Contains(text, app.Markup);
        // The color shows up both as an inline background color and as a title attribute.
        Assert.Contains("background-color:#4080FF", app.Markup);
        Assert.Contains("title=\"Deep Blue\"", app.Markup);
        ClickLink(app, "Ice Magic");
        Assert.Equal("skill_IceMagic", MainWindowOf(app).SelectedResult.Key);

        var potion = Open("Healing Potion");
        Assert.Contains("Drink", potion.Markup);
        Assert.Contains("Rarity Common, Rarity Uncommon", potion.Markup);
        // Single throws unless exactly one element carries data-id 146, so this also checks that
        // the id is unique on the page.
        Assert.Contains(",", potion.FindAll("[data-id='146']").Single().TextContent);
        ClickLink(potion, "Forge Ice Sword");
        Assert.Equal("recipe_1", MainWindowOf(potion).SelectedResult.Key);

        // Each tuple holds an item to search for, the link text on its page and the key the
        // selection must have after the click; Open renders a new App for each one.
        foreach (var (item, link, key) in new[] { ("Goblin Ear", "Goblin Slayer", "title_1"), ("Goblin Ear", "Goblin Tales", "lorebook_2"),
            ("Goblin Ear", "Goblin Trouble", "quest_1"), ("Fire Staff", "Fire Bolt", "ability_1001"), ("Iron Ingot", "Ice for the Smith", "quest_2") })
        {
            var page = Open(item);
            ClickLink(page, link);
            Assert.Equal(key, MainWindowOf(page).SelectedResult.Key);
        }
    }

    [Fact]
    public void RecipeKeysAreFollowedByACommaButTheLast()
    {
        var selector = new NextOrLastRecipeKeySelector();
        var items = new object[] { "recipe_1", "recipe_2" };
        Assert.Equal("NextRecipeKeyTemplate", selector.SelectTemplate(items[0], 0, items));
        Assert.Equal("LastRecipeKeyTemplate", selector.SelectTemplate(items[1], 1, items));
    }

    [Fact]
    public void KeywordsShowTheirValuesOnlyWhenTheyHaveAny()
    {
        // Food with values 5 and 2.5 becomes "Food (5, 2.5)", Fruit with an empty list becomes
        // just "Fruit", and a null table gives an empty string.
        var table = new Dictionary<ItemKeyword, List<float>> { [ItemKeyword.Food] = new() { 5, 2.5f }, [ItemKeyword.Fruit] = new() };
        Assert.Equal("Food (5, 2.5), Fruit", new KeywordTableToTextConverter().Convert(table, typeof(string), null, CultureInfo.InvariantCulture));
        Assert.Equal("", new KeywordTableToTextConverter().Convert(null, typeof(string), null, CultureInfo.InvariantCulture));
    }

    [Fact]
    public void BehaviorsAndAttributeEffectsAsText()
    {
        Assert.Equal("Eat", ObjectToTextConverter.TextOf(new PgItemBehavior { UseVerb = "Eat" }, null));
        // StartsWith pins only the start of the text: a delay of 2 must follow the verb, and the
        // -2.5 effect on the raw attribute_NONE key only has to begin with -2.
        Assert.StartsWith("Eat, takes 2", ObjectToTextConverter.TextOf(new PgItemBehavior { UseVerb = "Eat", RawUseDelay = 2 }, null));
        Assert.Equal("Max Health +25", ObjectToTextConverter.TextOf(new PgItemEffectAttribute { Attribute_Key = "attribute_MAX_HEALTH", AttributeEffect = 25 }, null));
        Assert.StartsWith("attribute_NONE -2", ObjectToTextConverter.TextOf(new PgItemEffectAttribute { Attribute_Key = "attribute_NONE", AttributeEffect = -2.5f }, null));
    }
}
