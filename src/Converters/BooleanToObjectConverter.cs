namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using WpfLayout.Blazor;

    /// <summary>false, true or null picks the first, second or third value of the parameter.</summary>
    public class BooleanToObjectConverter : IValueConverter, IResource
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(value as bool?);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => BindingOperations.DisconnectedSource;
    }
}
