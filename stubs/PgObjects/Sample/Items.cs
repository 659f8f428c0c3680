// Stand-in for the PgObjects game data library: invented sample items.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Items() => new PgObject[]
        {
            new PgItem { Key = "item_3001", ObjectName = "Ice Sword", ObjectIconId = 501, BestowTitle_Key = "title_2", KeywordTable = { [ItemKeyword.Sword] = new() { 10 }, [ItemKeyword.Weapon] = new() } },
            new PgItem { Key = "item_3002", ObjectName = "Fire Staff", ObjectIconId = 502, KeywordTable = { [ItemKeyword.Staff] = new(), [ItemKeyword.Weapon] = new() } },
            new PgItem { Key = "item_3003", ObjectName = "Apple", ObjectIconId = 503, KeywordTable = { [ItemKeyword.Food] = new() { 5 }, [ItemKeyword.Fruit] = new() } },
            new PgItem { Key = "item_3004", ObjectName = "Healing Potion", ObjectIconId = 504, KeywordTable = { [ItemKeyword.Potion] = new() } },
            new PgItem { Key = "item_3005", ObjectName = "Goblin Ear", ObjectIconId = 505, BestowLoreBook_Key = "lorebook_2", BestowTitle_Key = "title_1", KeywordTable = { [ItemKeyword.GoblinPart] = new(), [ItemKeyword.Ingredient] = new() } },
            new PgItem { Key = "item_3006", ObjectName = "Iron Ingot", ObjectIconId = 506, KeywordTable = { [ItemKeyword.Metal] = new(), [ItemKeyword.Ingredient] = new() } },
        };
    }
}
