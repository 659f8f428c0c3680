namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Windows;

    /// <summary>Visible when a number, or the count of a list, is above one; the parameter Opposite turns it round.</summary>
    public class IntGreaterThanOneConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            long count = value switch
            {
                null => 0,
                ICollection collection => collection.Count,
                _ => System.Convert.ToInt64(value, CultureInfo.InvariantCulture),
            };
            bool visible = (count > 1) != (parameter as string == "Opposite");
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
