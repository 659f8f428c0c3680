namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The text of a power effect whose attribute is unknown: its key and amount; empty otherwise.</summary>
    public class PowerEffectToDescriptionConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => PowerEffectToAttributeLinkConverter.Find(value) == null && value is PgPowerEffectAttribute effect ? $"{effect.Attribute_Key} {PowerEffectToAttributeLinkConverter.Amount(value)}" : string.Empty;
    }
}
