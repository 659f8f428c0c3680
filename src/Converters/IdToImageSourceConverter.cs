namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using WpfLayout.Blazor;

    /// <summary>The address of a game icon, served under the app's base; no icon for 0.</summary>
    public class IdToImageSourceConverter : IValueConverter, IResource
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is int id && id != 0 ? $"icons/icon_{id}.png" : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => BindingOperations.DisconnectedSource;
    }
}
