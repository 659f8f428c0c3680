namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>The address of a game icon, served under the app's base; no icon for 0.</summary>
    public class IdToImageSourceConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is int id && id != 0 ? $"icons/icon_{id}.png" : null;
    }
}
