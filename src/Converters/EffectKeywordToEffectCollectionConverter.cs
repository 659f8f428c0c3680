/*
 * Picks from the global effect table each effect whose keyword list holds the bound keyword.
 */
namespace Converters
{
    using System;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>The effects that carry a keyword, by name.</summary>
    public class EffectKeywordToEffectCollectionConverter : OneWayConverter
    {
        /// <summary>
        /// Anything but an EffectKeyword, null included, matches nothing and yields an empty list.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => global::PgObjects.PgObjects.EffectObjects.Values
                .Where(effect => value is EffectKeyword keyword && effect.KeywordList.Contains(keyword))
                .OrderBy(effect => effect.ObjectName, StringComparer.OrdinalIgnoreCase).ToList();
    }
}
