namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The name of the attribute that a skill advancement changes (its key when unknown), and the signed change.</summary>
    public class AdvancementEffectToLinkNameConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not PgAdvancementEffectAttribute effect)
                return string.Empty;
            var name = new KeyToObjectNameConverter().Convert(effect.Attribute_Key, targetType, nameof(global::PgObjects.PgObjects.AttributeObjects), culture);
            return $"{name} {effect.Value.ToString("+0.##;-0.##", culture)}";
        }
    }
}
