// Stand-in for the PgObjects game data library: invented sample effects.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Effects() => new PgObject[]
        {
            new PgEffect { Key = "effect_2001", ObjectName = "Burning", ObjectIconId = 401 },
            new PgEffect { Key = "effect_2002", ObjectName = "Frozen Solid", ObjectIconId = 402 },
            new PgEffect { Key = "effect_2003", ObjectName = "Regeneration", ObjectIconId = 403 },
        };
    }
}
