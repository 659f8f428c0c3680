namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>null picks the first value of the parameter, anything else the second.</summary>
    public class NullToObjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(value != null);
    }
}
