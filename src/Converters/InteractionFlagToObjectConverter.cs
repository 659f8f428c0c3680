namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>No quest that sets the flag(s) picks the first value of the parameter, some quest the second.</summary>
    public class InteractionFlagToObjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(((ICollection)new InteractionFlagToQuestCollectionConverter().Convert(value, targetType, null, culture)).Count > 0);
    }
}
