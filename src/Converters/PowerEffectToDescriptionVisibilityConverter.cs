namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows;

    /// <summary>The description shows in place of the attribute link when the attribute is unknown.</summary>
    public class PowerEffectToDescriptionVisibilityConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => PowerEffectToAttributeLinkConverter.Find(value) == null ? Visibility.Visible : Visibility.Collapsed;
    }
}
