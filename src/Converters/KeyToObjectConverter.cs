namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>The object of a key in the object table that the parameter names; null when it is not there.</summary>
    public class KeyToObjectConverter : OneWayConverter
    {
        public static object Find(object key, object table)
        {
            var objects = typeof(global::PgObjects.PgObjects).GetProperty(table as string ?? string.Empty)?.GetValue(null) as IDictionary;
            // Where a list holds the objects themselves (barter cells), the object stands for its key.
            if (key is global::PgObjects.PgObject item)
                key = item.Key;
            return key is string text && objects != null && objects.Contains(text) ? objects[text] : null;
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Find(value, parameter);
    }
}
