// Stand-in for the PgObjects game data library: invented sample attributes.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Attributes() => new PgObject[]
        {
            new PgAttribute { Key = "attribute_BOOST_FIRE", ObjectName = "Fire Damage Boost", ObjectIconId = 201 },
            new PgAttribute { Key = "attribute_RESIST_COLD", ObjectName = "Cold Resistance", ObjectIconId = 202 },
            new PgAttribute { Key = "attribute_MAX_HEALTH", ObjectName = "Max Health", ObjectIconId = 203 },
        };
    }
}
