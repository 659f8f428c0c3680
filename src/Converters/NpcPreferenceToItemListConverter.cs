namespace Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>
    /// The items that an NPC's preference is about, as rows of item key and favor: the preference's value times
    /// the item's number for the keyword (1 when it has none). The rows are sorted by name or by value, and
    /// sorting again by the same column reverses the order.
    /// </summary>
    public class NpcPreferenceToItemListConverter : OneWayConverter
    {
        public enum SortColumn { Name, Value }

        public SortColumn SortedBy { get; private set; } = SortColumn.Name;
        public bool IsDescending { get; private set; }

        public void SortBy(SortColumn column)
        {
            IsDescending = column == SortedBy && !IsDescending;
            SortedBy = column;
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not PgNpcPreference preference)
                return new List<KeyValuePair<string, float>>();
            var rows = global::PgObjects.PgObjects.ItemObjects.Values
                .Where(item => item.KeywordTable.ContainsKey(preference.Keyword))
                .Select(item => (item, favor: preference.Value * item.KeywordTable[preference.Keyword].DefaultIfEmpty(1).First()));
            var sorted = SortedBy == SortColumn.Name
                ? rows.OrderBy(row => row.item.ObjectName, StringComparer.OrdinalIgnoreCase)
                : rows.OrderBy(row => row.favor).ThenBy(row => row.item.ObjectName, StringComparer.OrdinalIgnoreCase);
            var list = sorted.Select(row => new KeyValuePair<string, float>(row.item.Key, row.favor)).ToList();
            if (IsDescending)
                list.Reverse();
            return list;
        }
    }
}
