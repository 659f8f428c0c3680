/*
 * Formats a nullable float fraction as a whole-number percent string for WPF bindings, with an
 * empty string for null; editing the text never yields a source value.
 */
using System;
using System.Globalization;
using System.Windows.Data;


namespace Converters
{
    [ValueConversion(typeof(float?), typeof(string))]
    public class ToPercentageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var fraction = (float?)value;
            if (fraction != null)
            {
                // Truncates toward zero and ignores culture, so 0.456 becomes 45.6, then 45, shown
                // as "45%".
                int number = (int)( (float)fraction * 100 );
                return $"{number}%";
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return BindingOperations.DisconnectedSource;
        }
    }
}
