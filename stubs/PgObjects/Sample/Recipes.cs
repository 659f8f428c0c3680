// Stand-in for the PgObjects game data library: invented sample recipes.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Recipes() => new PgObject[]
        {
            new PgRecipe { Key = "recipe_1", ObjectName = "Forge Ice Sword", ObjectIconId = 1101 },
            new PgRecipe { Key = "recipe_2", ObjectName = "Brew Healing Potion", ObjectIconId = 1102 },
        };
    }
}
