/*
 * Finds the items in the global item table whose keyword table holds every given keyword, whether
 * one keyword or a list, sorted by name ignoring case.
 */
namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>The items that carry a keyword, or every keyword of a list, by name.</summary>
    public class ItemKeywordToItemCollectionConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var keywords = value is IEnumerable list ? list.Cast<ItemKeyword>().ToList() : value is ItemKeyword keyword ? new() { keyword } : new();
            // The Count check keeps an empty list or null from matching every item, since All over
            // no keywords is true.
            return global::PgObjects.PgObjects.ItemObjects.Values
                .Where(item => keywords.Count > 0 && keywords.All(item.KeywordTable.ContainsKey))
                .OrderBy(item => item.ObjectName, StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
