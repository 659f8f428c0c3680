namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The name of the skill that must be active for a power effect, else its key.</summary>
    public class PowerEffectToSkillLinkNameConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => PowerEffectToSkillLinkConverter.Find(value)?.ObjectName ?? (value as PgPowerEffectAttribute)?.Skill_Key;
    }
}
