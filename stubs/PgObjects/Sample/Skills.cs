// Stand-in for the PgObjects game data library: invented sample skills.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Skills() => new PgObject[]
        {
            new PgSkill { Key = "skill_Sword", ObjectName = "Sword", ObjectIconId = 1201 },
            new PgSkill { Key = "skill_Cooking", ObjectName = "Cooking", ObjectIconId = 1202 },
            new PgSkill { Key = "skill_IceMagic", ObjectName = "Ice Magic", ObjectIconId = 1203 },
            new PgSkill { Key = "skill_FireMagic", ObjectName = "Fire Magic", ObjectIconId = 1204 },
        };
    }
}
