namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows;

    /// <summary>The attribute link shows when the power effect's attribute is known.</summary>
    public class PowerEffectToAttributeLinkVisibilityConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => PowerEffectToAttributeLinkConverter.Find(value) != null ? Visibility.Visible : Visibility.Collapsed;
    }
}
