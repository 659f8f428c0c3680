// Stand-in for the PgObjects game data library: a small sample of invented game objects that link to each other,
// one file a kind under Sample/.
using System.Reflection;

namespace PgObjects
{
    internal static partial class Sample
    {
        /// <summary>The objects that every other method of this class gives.</summary>
        public static IEnumerable<PgObject> Objects() => typeof(Sample).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(method => method.Name != nameof(Objects) && method.ReturnType == typeof(IEnumerable<PgObject>))
            .OrderBy(method => method.Name)
            .SelectMany(method => (IEnumerable<PgObject>)method.Invoke(null, null));
    }
}
