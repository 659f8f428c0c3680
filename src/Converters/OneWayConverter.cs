/*
 * Gives the display converters one base: each subclass implements only Convert, and ConvertBack
 * returns the DisconnectedSource value.
 */
namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using WpfLayout.Blazor;

    /// <summary>A converter for display only: nothing converts back.</summary>
    public abstract class OneWayConverter : IValueConverter, IResource
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        /// <summary>
        /// Not virtual, so subclasses share this one-way behaviour.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => BindingOperations.DisconnectedSource;
    }
}
