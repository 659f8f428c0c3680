// Stand-in for the PgObjects game data library: invented sample lore books.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> LoreBooks() => new PgObject[]
        {
            new PgLoreBook
            {
                Key = "lorebook_1", ObjectName = "History of the Frozen Lake", ObjectIconId = 601,
                Category = new PgLoreBookInfoCategory { Title = "Histories", SubTitle = "Of the North", SortTitle = "Frozen Lake" },
                KeywordList = { LoreBookKeyword.History }, LocationHint = "On a shelf in Marna's forge", RawIsClientLocal = false,
                Text = "Long ago the lake froze in a single night, and the <b>ice</b> never left.", Visibility = LoreBookVisibility.Normal,
            },
            new PgLoreBook
            {
                Key = "lorebook_2", ObjectName = "Goblin Tales", ObjectIconId = 602,
                KeywordList = { LoreBookKeyword.Legend, LoreBookKeyword.Guide }, RawIsClientLocal = true,
                Text = "Goblins count their ears, never their teeth.", Visibility = LoreBookVisibility.Hidden,
            },
        };
    }
}
