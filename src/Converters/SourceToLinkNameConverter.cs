namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The name of the ability or recipe that a source gives; its key when it names neither.</summary>
    public class SourceToLinkNameConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => (SourceToLinkConverter.Find(value) as PgObject)?.ObjectName ?? (value as PgSource)?.Linked_Key;
    }
}
