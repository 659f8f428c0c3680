namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The name of a key's object in the object table that the parameter names; the key itself when it is not there.</summary>
    public class KeyToObjectNameConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => (KeyToObjectConverter.Find(value, parameter) as PgObject)?.ObjectName ?? value;
    }
}
