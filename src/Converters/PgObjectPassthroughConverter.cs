namespace Converters
{
    using System;
    using System.Globalization;

    /// <summary>Hands the object on as it is, so that the layout of its type shows it.</summary>
    public class PgObjectPassthroughConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value;
    }
}
