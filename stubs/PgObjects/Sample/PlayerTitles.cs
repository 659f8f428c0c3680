// Stand-in for the PgObjects game data library: invented sample player titles.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> PlayerTitles() => new PgObject[]
        {
            new PgPlayerTitle { Key = "title_1", ObjectName = "Goblin Slayer", ObjectIconId = 801, Tooltip = "Slew a hundred goblins", KeywordList = { TitleKeyword.Combat } },
            new PgPlayerTitle { Key = "title_2", ObjectName = "Frost Walker", ObjectIconId = 802, Tooltip = "Walked across the Frozen Lake", KeywordList = { TitleKeyword.Lore } },
        };
    }
}
