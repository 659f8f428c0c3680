namespace Converters
{
    using System;
    using System.Globalization;
    using System.Windows;
    using PgObjects;

    /// <summary>The "when ... is active" part shows when the power effect names a skill.</summary>
    public class PowerEffectToSkillLinkVisibilityConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => string.IsNullOrEmpty((value as PgPowerEffectAttribute)?.Skill_Key) ? Visibility.Collapsed : Visibility.Visible;
    }
}
