namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>
    /// Zero (null, a number 0, an empty text or list, an enum's first value) picks the first value of the
    /// parameter, anything else the second.
    /// </summary>
    public class ZeroToObjectConverter : OneWayConverter
    {
        public static bool IsZero(object value) => value switch
        {
            null => true,
            string text => text.Length == 0,
            ICollection collection => collection.Count == 0,
            Enum item => System.Convert.ToInt64(item, CultureInfo.InvariantCulture) == 0,
            IConvertible number => System.Convert.ToDouble(number, CultureInfo.InvariantCulture) == 0,
            _ => false,
        };

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(!IsZero(value));
    }
}
