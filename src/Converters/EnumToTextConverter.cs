namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;

    /// <summary>The text of an enum value, or of each value of a list, in the text map that the parameter is.</summary>
    public class EnumToTextConverter : OneWayConverter
    {
        private static string TextOf(object value, IDictionary map)
            => value == null || ZeroToObjectConverter.IsZero(value) ? string.Empty : map != null && map.Contains(value) ? (string)map[value] : value.ToString();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is IEnumerable list && value is not string
                ? string.Join(", ", list.Cast<object>().Select(item => TextOf(item, parameter as IDictionary)).Where(text => text.Length > 0))
                : TextOf(value, parameter as IDictionary);
    }
}
