namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The attribute that a power effect changes; null when its key names no attribute.</summary>
    public class PowerEffectToAttributeLinkConverter : OneWayConverter
    {
        public static PgAttribute Find(object value)
            => KeyToObjectConverter.Find((value as PgPowerEffectAttribute)?.Attribute_Key, "AttributeObjects") as PgAttribute;

        /// <summary>The amount with its sign, as in "+8".</summary>
        public static string Amount(object value)
            => ((value as PgPowerEffectAttribute)?.AttributeEffect ?? 0).ToString("+0.##;-0.##;0", CultureInfo.InvariantCulture);

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Find(value);
    }
}
