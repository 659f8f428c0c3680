namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>The skill that must be active for a power effect; null when none is named.</summary>
    public class PowerEffectToSkillLinkConverter : OneWayConverter
    {
        public static PgSkill Find(object value)
            => KeyToObjectConverter.Find((value as PgPowerEffectAttribute)?.Skill_Key, "SkillObjects") as PgSkill;

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Find(value);
    }
}
