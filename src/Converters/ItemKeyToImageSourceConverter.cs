namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The icon of the item of a key; none when the key names no item.</summary>
    public class ItemKeyToImageSourceConverter : OneWayConverter
    {
        private static readonly IdToImageSourceConverter IconConverter = new();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => KeyToObjectConverter.Find(value, "ItemObjects") is PgItem item ? IconConverter.Convert(item.ObjectIconId, targetType, null, culture) : null;
    }
}
