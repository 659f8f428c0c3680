namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>The tooltip of an icon: its id.</summary>
    public class IconIdToTextConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value == null ? null : $"Icon #{value}";
    }
}
