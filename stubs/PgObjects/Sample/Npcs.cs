// Stand-in for the PgObjects game data library: invented sample NPCs.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Npcs() => new PgObject[]
        {
            new PgNpc { Key = "npc_Marna", ObjectName = "Marna the Smith", ObjectIconId = 701 },
            new PgNpc { Key = "npc_Joe", ObjectName = "Old Fisher Joe", ObjectIconId = 702 },
        };
    }
}
