/*
 * Picks from the global ability table each ability whose keyword list holds the bound keyword.
 */
namespace Converters
{
    using System;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>The abilities that carry a keyword, by name.</summary>
    public class AbilityKeywordToAbilityCollectionConverter : OneWayConverter
    {
        /// <summary>
        /// Anything but an AbilityKeyword, null included, matches no ability and yields an empty
        /// list.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => global::PgObjects.PgObjects.AbilityObjects.Values
                .Where(ability => value is AbilityKeyword keyword && ability.KeywordList.Contains(keyword))
                .OrderBy(ability => ability.ObjectName, StringComparer.OrdinalIgnoreCase).ToList();
    }
}
