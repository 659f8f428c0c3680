// Stand-in for the PgObjects game data library: invented sample abilities.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Abilities() => new PgObject[]
        {
            new PgAbility { Key = "ability_1001", ObjectName = "Fire Bolt", ObjectIconId = 101 },
            new PgAbility { Key = "ability_1002", ObjectName = "Ice Spear", ObjectIconId = 102 },
            new PgAbility { Key = "ability_1003", ObjectName = "Healing Mist", ObjectIconId = 103 },
            new PgAbility { Key = "ability_1004", ObjectName = "Shield Bash", ObjectIconId = 104 },
        };
    }
}
