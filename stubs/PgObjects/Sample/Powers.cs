// Stand-in for the PgObjects game data library: invented sample powers.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Powers() => new PgObject[]
        {
            new PgPower { Key = "power_1", ObjectName = "Of Flames", ObjectIconId = 901 },
            new PgPower { Key = "power_2", ObjectName = "Of the Glacier", ObjectIconId = 902 },
        };
    }
}
