/*
 * Checks recipe pages and the converters behind their ingredient, icon, XP and cost texts. The
 * Convert helper passes object as the target type and the invariant culture, so numbers are
 * formatted the same way on every machine. HiddenShown is passed as the parameter to converters
 * that return one of its two strings.
 */
using System.Globalization;
using Bunit;
using Converters;
using PgObjects;
using Xunit;

namespace PgSearch.Tests;

public class RecipesTests : AppTestContext
{
    /// <summary>
    /// Shared and read-only. The tests expect "shown" when some item matches the keyword list and
    /// "hidden" otherwise.
    /// </summary>
    private static readonly ValueList HiddenShown = new("hidden", "shown");

    private static object Convert(OneWayConverter converter, object value, object parameter = null)
        => converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

    [Fact]
    public void ARecipePageShowsItsRowsAndOpensItsItems()
    {
        var app = Open("Forge Ice Sword");
        foreach (var text in new[] { "Level Required:", "50 (200 the first time)", "XP drops above level 40", "(x", "2.5", "% chance to obtain",
            "Attuned to crafter", "100 Gold", "1 h", "Training from", "Marna the Smith", "Hammering", "Ingredient Keywords:" })
            Assert.Contains(text, app.Markup);

        ClickLink(app, "Iron Ingot");
        Assert.Equal("Iron Ingot", MainWindowOf(app).SelectedResult.ObjectName);
        MainWindowOf(app).BackwardCommand.Execute(null);
        // The "Any crystal" ingredient opens a popup whose only Frost Crystal link opens that
        // item.
        app.FindAll("button").First(b => b.TextContent.StartsWith("Any crystal")).Click();
        app.FindAll(".popup a").Single(a => a.TextContent == "Frost Crystal").Click();
        Assert.Equal("Frost Crystal", MainWindowOf(app).SelectedResult.ObjectName);
    }

    [Fact]
    public void EveryResultTypeShowsItsOwnText()
    {
        // The markup of two recipe pages is joined so every result-type text can be looked up in
        // one string; each fragment may come from either page.
        var markup = Open("Forge Ice Sword").Markup + Open("Brew Healing Potion").Markup;
        foreach (var text in new[]
        {
            "Craft", "Crafts equipment with level 3 treasure effects", "Enhances an item for the Main Hand slot", "Ice Damage", "Add mods to",
            "Repairs 25% of an item's durability", "Waxes an item against 40 hits", "Transmog Item Appearance", "Send Item To Saddlebag",
            "Imbue with Ice", "Crafting Reset Item", "Head Power", "Brews a tier 2 drink", "use(s) from", "Regen", "Fae Energy", "Full Moon",
            "Permanently Raise Max Tempest Energy by", "White", "Spawn Premonition", "Spawn Povus Paleomonster", "the old pier", "Frozen Lake Survey",
        })
            Assert.Contains(text, markup);
    }

    [Fact]
    public void AnExtractedAugmentsLevelRangeReadsAsOneRow()
        => Assert.True(InOneRow(Open("Forge Ice Sword"), "Level"));

    [Fact]
    public void TheBrewKeywordPopupListsTheItemsOfTheKeyword()
    {
        var app = Open("Brew Healing Potion");
        app.FindAll("button").First(b => b.TextContent.StartsWith("Ingredient")).Click();
        Assert.Equal(new[] { "Copper Wire", "Frost Crystal", "Goblin Ear", "Iron Ingot" }, app.FindAll(".popup a").Select(a => a.TextContent));
    }

    [Fact]
    public void AKeywordListNamesTheItemsThatCarryAllItsKeywords()
    {
        // An item counts only if it carries every keyword: Food plus Fruit gives Apple alone.
        // Crystal matches an item, so the result is "shown". Potion with Metal matches nothing,
        // and an empty list also counts as no match.
        var items = (List<PgItem>)Convert(new ItemKeyListToItemCollectionConverter(), new List<ItemKeyword> { ItemKeyword.Food, ItemKeyword.Fruit });
        Assert.Equal(new[] { "Apple" }, items.Select(i => i.ObjectName));

        var toObject = new ItemKeyListToObjectConverter();
        Assert.Equal("shown", Convert(toObject, new List<ItemKeyword> { ItemKeyword.Crystal }, HiddenShown));
        Assert.Equal("hidden", Convert(toObject, new List<ItemKeyword> { ItemKeyword.Potion, ItemKeyword.Metal }, HiddenShown));
        Assert.Equal("hidden", Convert(toObject, new List<ItemKeyword>(), HiddenShown));
    }

    [Fact]
    public void TheIconIsThatOfTheItemOrOfTheFirstItemOfTheKeywords()
    {
        var icon = new ExtractIconConverter();
        // An item key takes precedence over the keyword list. Without one, the first item carrying
        // the keywords supplies the icon. Keywords that no item carries give null.
        Assert.Equal("icons/icon_506.png", Convert(icon, new PgRecipeItem { Item_Key = "item_3006", ItemKeyList = { ItemKeyword.Fruit } }));
        Assert.Equal("icons/icon_508.png", Convert(icon, new PgRecipeItem { ItemKeyList = { ItemKeyword.Ingredient } }));
        Assert.Null(Convert(icon, new PgRecipeItem { ItemKeyList = { ItemKeyword.Potion, ItemKeyword.Metal } }));
    }

    [Fact]
    public void XpTellsTheFirstTimeOnlyWhenItGivesMoreAndDropOffOnlyWithALevel()
    {
        // With equal values the first-time part is left out, and without a drop-off level the
        // DropOff text is empty. Raising first-time XP to 90 and setting level 12 switches both
        // texts on. A null part name gives the object name.
        var recipe = new PgRecipe { ObjectName = "Stew", RewardSkillXp = 30, RewardSkillXpFirstTime = 30 };
        Assert.Equal("30", ObjectToTextConverter.TextOf(recipe, "Xp"));
        Assert.Equal("", ObjectToTextConverter.TextOf(recipe, "DropOff"));
        recipe.RewardSkillXpFirstTime = 90;
        recipe.RawRewardSkillXpDropOffLevel = 12;
        Assert.Equal("30 (90 the first time)", ObjectToTextConverter.TextOf(recipe, "Xp"));
        Assert.Equal("XP drops above level 12", ObjectToTextConverter.TextOf(recipe, "DropOff"));
        Assert.Equal("Stew", ObjectToTextConverter.TextOf(recipe, null));
        // A cost reads as the price followed by the currency name.
        Assert.Equal("5 Tokens", Convert(new ObjectToTextConverter(), new PgRecipeCost { Currency = Currency.Tokens, Price = 5 }));
    }
}
