namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The ability or recipe that a source gives; null when its key names neither.</summary>
    public class SourceToLinkConverter : OneWayConverter
    {
        public static object Find(object value)
        {
            var key = (value as PgSource)?.Linked_Key;
            return KeyToObjectConverter.Find(key, "AbilityObjects") ?? KeyToObjectConverter.Find(key, "RecipeObjects");
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Find(value);
    }
}
