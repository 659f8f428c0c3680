namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>An RGB number (0xRRGGBB) as a CSS colour; nothing for null.</summary>
    public class RgbColorToBrushConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value == null ? null : $"#{System.Convert.ToUInt32(value, CultureInfo.InvariantCulture) & 0xFFFFFF:X6}";
    }
}
