namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The name of the attribute that a power effect changes, with the amount.</summary>
    public class PowerEffectToAttributeLinkNameConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => $"{PowerEffectToAttributeLinkConverter.Find(value)?.ObjectName} {PowerEffectToAttributeLinkConverter.Amount(value)}";
    }
}
