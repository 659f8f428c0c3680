namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows;

    /// <summary>Visible when the link list holds an object of the kind the parameter's letter names.</summary>
    public class LinkSelectorToVisibilityConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => LinkSelectorConverter.Select(value, parameter).Count > 0 ? Visibility.Visible : Visibility.Collapsed;
    }
}
