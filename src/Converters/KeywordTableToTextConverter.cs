/*
 * Joins an item's keyword table into one comma-separated line, naming each keyword from the global
 * keyword text map.
 */
namespace Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>An item's keywords, each with its values in parentheses when it has any: "Sword (10), Weapon".</summary>
    public class KeywordTableToTextConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or a value of any other type gives empty text.
            if (value is not Dictionary<ItemKeyword, List<float>> table)
                return string.Empty;
            var map = global::PgObjects.PgObjects.TextMaps.ItemKeywordTextMap;
            // A keyword missing from the map shows as its enum name, and the values print in the
            // binding's culture, so 2.5 may read as 2,5.
            return string.Join(", ", table.Select(entry => (map.TryGetValue(entry.Key, out var name) ? name : entry.Key.ToString())
                + (entry.Value.Count > 0 ? $" ({string.Join(", ", entry.Value.Select(v => v.ToString(culture)))})" : "")));
        }
    }
}
