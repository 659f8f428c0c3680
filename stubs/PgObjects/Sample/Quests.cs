// Stand-in for the PgObjects game data library: invented sample quests.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Quests() => new PgObject[]
        {
            new PgQuest { Key = "quest_1", ObjectName = "Goblin Trouble", ObjectIconId = 1001 },
            new PgQuest { Key = "quest_2", ObjectName = "Ice for the Smith", ObjectIconId = 1002 },
        };
    }
}
