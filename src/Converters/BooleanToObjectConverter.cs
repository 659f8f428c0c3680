namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>false, true or null picks the first, second or third value of the parameter.</summary>
    public class BooleanToObjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(value as bool?);
    }
}
