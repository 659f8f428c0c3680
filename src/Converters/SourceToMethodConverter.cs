/*
 * Turns a source into a short word in parentheses that says how it grants its ability or recipe,
 * chosen by the source's runtime type.
 */
namespace Converters
{
    using System;
    using System.Globalization;
    using PgObjects;

    /// <summary>How a source gives its ability or recipe, in parentheses.</summary>
    public class SourceToMethodConverter : OneWayConverter
    {
        /// <summary>
        /// Each type pattern also matches subclasses and the first match wins; null or any other
        /// type gives an empty string, so nothing is shown.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            PgSourceTraining => "(training)",
            PgSourceGift => "(gift)",
            PgSourceHangOut => "(hang out)",
            PgSourceQuest => "(quest)",
            PgSourceItem => "(item)",
            PgSourceRecipe => "(recipe)",
            PgSourceEffect => "(effect)",
            PgSourceAutomaticFromSkill => "(automatic from skill)",
            PgSourceLearnAbility => "(learned ability)",
            _ => string.Empty,
        };
    }
}
