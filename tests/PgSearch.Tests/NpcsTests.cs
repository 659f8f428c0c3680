/*
 * Checks how NPC pages render and how the value converters behind them turn NPC data into text,
 * links, icons and item lists. The private helpers find the preference popup's table by its Name
 * header and then read or sort its rows. They must therefore run after OpenFirstPreference has
 * opened a popup. Page tests open an NPC with the inherited Open helper and check the text of one
 * data-id element or the whole markup. Converter tests call Convert directly and pass null for the
 * type, parameter and culture.
 */
using AngleSharp.Dom;
using Bunit;
using Converters;
using PgObjects;
using Xunit;

namespace PgSearch.Tests;

public class NpcsTests : AppTestContext
{
    /// <summary>The table of the open preference popup.</summary>
    private static IElement PreferenceTable(IRenderedComponent<App> app)
        => app.FindAll("table").First(table => table.QuerySelector("th")?.TextContent == "Name");

    /// <summary>
    /// Skips the header row and keeps the trimmed first cell of each other row. Because of the
    /// null-forgiving operator, a row without a td would throw.
    /// </summary>
    private static List<string> RowNames(IRenderedComponent<App> app)
        => PreferenceTable(app).QuerySelectorAll("tr").Skip(1).Select(row => row.QuerySelector("td")!.TextContent.Trim()).ToList();

    /// <summary>
    /// The header text must match exactly, so a label with extra whitespace is not found and First
    /// throws.
    /// </summary>
    private static void ClickHeader(IRenderedComponent<App> app, string header)
        => PreferenceTable(app).QuerySelectorAll("th").First(th => th.TextContent == header).Click();

    private static void OpenFirstPreference(IRenderedComponent<App> app)
        => app.FindAll("button").Where(b => b.TextContent.Contains('\u25BE')).ElementAt(1).Click();

    [Fact]
    public void AnNpcPageShowsWhatItLikesSellsBartersAndTeaches()
    {
        var app = Open("Old Fisher Joe");
        // The NPC's details are read from the element with data-id 1319, and every expected
        // fragment must appear somewhere in its text.
        var text = app.Find("[data-id='1319']").TextContent;
        foreach (var part in new[] { "Icy Shore", "Likes Food", "Cooking", "Dislikes Goblin Part", "Sells:", "Apple", "Healing Potion",
            "Bartering:", "x5", "Give Abilities:", "Ice Spear", "(training)", "Healing Mist", "(hang out)", "Give Recipes:", "Brew Healing Potion", "(gift)" })
            Assert.Contains(part, text);

        OpenFirstPreference(app);
        // The first preference lists a single item, Apple, and its table text includes 15.
        Assert.Equal(new[] { "Apple" }, RowNames(app));
        Assert.Contains("15", PreferenceTable(app).TextContent);

        ClickLink(app, "Ice Spear");
        Assert.Equal("Ice Spear", MainWindowOf(app).SelectedResult.ObjectName);
    }

    [Fact]
    public void ClickingTheNameOrValueHeaderSortsThePreferenceRows()
    {
        var app = Open("Marna the Smith");
        OpenFirstPreference(app);
        // Rows start in name order. The first Value click sorts by value ascending and the second
        // click reverses that. Name clicks toggle between ascending and descending in the same
        // way.
        Assert.Equal(new[] { "Copper Wire", "Iron Ingot", "Silver Bar" }, RowNames(app));

        ClickHeader(app, "Value");
        Assert.Equal(new[] { "Iron Ingot", "Copper Wire", "Silver Bar" }, RowNames(app));
        ClickHeader(app, "Value");
        Assert.Equal(new[] { "Silver Bar", "Copper Wire", "Iron Ingot" }, RowNames(app));

        ClickHeader(app, "Name");
        Assert.Equal(new[] { "Copper Wire", "Iron Ingot", "Silver Bar" }, RowNames(app));
        ClickHeader(app, "Name");
        Assert.Equal(new[] { "Silver Bar", "Iron Ingot", "Copper Wire" }, RowNames(app));
    }

    [Fact]
    public void TheWikiLinkOpensTheAddressInANewTab()
    {
        var app = Open("Marna the Smith");
        ClickLink(app, "wiki");
        // VerifyInvoke asserts that the JavaScript function open was called through bUnit's
        // JSInterop and returns that call. Its arguments are the NPC's page address and the
        // new-tab target.
        var open = JSInterop.VerifyInvoke("open");
        Assert.Equal(new object[] { "https://wiki.example.org/Marna_the_Smith", "_blank" }, open.Arguments);
    }

    [Fact]
    public void APreferenceListsTheItemsOfItsKeywordWorthItsValueTimesTheItemsNumber()
    {
        var converter = new NpcPreferenceToItemListConverter();
        // Sword with value -2 gives -20 for item_3001, so that item counts 10. Potion with value 3
        // keeps 3 for item_3004, so that item counts 1. Input that is not a preference gives an
        // empty list, not null.
        var rows = (List<KeyValuePair<string, float>>)converter.Convert(new PgNpcPreference { Keyword = ItemKeyword.Sword, Value = -2 }, null!, null!, null!);
        Assert.Equal(new[] { new KeyValuePair<string, float>("item_3001", -20) }, rows);
        rows = (List<KeyValuePair<string, float>>)converter.Convert(new PgNpcPreference { Keyword = ItemKeyword.Potion, Value = 3 }, null!, null!, null!);
        Assert.Equal(new[] { new KeyValuePair<string, float>("item_3004", 3) }, rows);
        Assert.Empty((List<KeyValuePair<string, float>>)converter.Convert("item_3001", null!, null!, null!));
    }

    [Fact]
    public void ASourceLinksToTheAbilityOrRecipeItGivesAndSaysHow()
    {
        var link = new SourceToLinkConverter();
        var name = new SourceToLinkNameConverter();
        var method = new SourceToMethodConverter();
        // A gift source resolves its linked ability to the object itself. A quest source whose key
        // points to an item gives no link, and the name converter then falls back to the raw key.
        // The method converter puts the source kind in parentheses and returns an empty string for
        // input that is not a source.
        Assert.Equal("Fire Bolt", ((PgObject)link.Convert(new PgSourceGift { Linked_Key = "ability_1001" }, null!, null!, null!)).ObjectName);
        Assert.Equal("Forge Ice Sword", name.Convert(new PgSourceTraining { Linked_Key = "recipe_1" }, null!, null!, null!));
        Assert.Null(link.Convert(new PgSourceQuest { Linked_Key = "item_3001" }, null!, null!, null!));
        Assert.Equal("item_3001", name.Convert(new PgSourceQuest { Linked_Key = "item_3001" }, null!, null!, null!));
        Assert.Equal("(quest)", method.Convert(new PgSourceQuest(), null!, null!, null!));
        Assert.Equal("(automatic from skill)", method.Convert(new PgSourceAutomaticFromSkill(), null!, null!, null!));
        Assert.Equal(string.Empty, method.Convert("recipe_1", null!, null!, null!));
    }

    [Fact]
    public void ItemIconsAndObjectKeysOfTheNpcPage()
    {
        var icon = new ItemKeyToImageSourceConverter();
        // Item keys map to a relative icon path; other keys map to null.
        Assert.Equal("icons/icon_503.png", icon.Convert("item_3003", null!, null!, null!));
        Assert.Null(icon.Convert("npc_Joe", null!, null!, null!));
        var ear = PgObjects.PgObjects.ItemObjects["item_3005"];
        // Find returns the object itself only when the named collection holds it, and null
        // otherwise.
        Assert.Same(ear, KeyToObjectConverter.Find(ear, "ItemObjects"));
        Assert.Null(KeyToObjectConverter.Find(ear, "NpcObjects"));
    }

    [Fact]
    public void TextsOfLocationsPreferencesAndBarterItems()
    {
        var text = new ObjectToTextConverter();
        // Preference text uses Likes or Dislikes depending on the sign of Value. Barter items show
        // their count after an x.
        Assert.Equal("a wandering peddler", text.Convert(new PgNpcLocation { NpcName = "a wandering peddler" }, null!, null!, null!));
        Assert.Equal("Likes Goblin Part", text.Convert(new PgNpcPreference { Keyword = ItemKeyword.GoblinPart, Value = 1 }, null!, null!, null!));
        Assert.Equal("Dislikes Fruit", text.Convert(new PgNpcPreference { Keyword = ItemKeyword.Fruit, Value = -1 }, null!, null!, null!));
        Assert.Equal("x3", text.Convert(new PgNpcBarterItem { Item_Key = "item_3006", Count = 3 }, null!, null!, null!));
    }
}
