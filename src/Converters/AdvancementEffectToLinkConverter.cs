namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The attribute that a skill advancement changes; null when it is not in the attribute table.</summary>
    public class AdvancementEffectToLinkConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => KeyToObjectConverter.Find((value as PgAdvancementEffectAttribute)?.Attribute_Key, nameof(global::PgObjects.PgObjects.AttributeObjects));
    }
}
