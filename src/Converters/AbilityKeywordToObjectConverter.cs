namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>No ability with the keyword picks the first value of the parameter, some ability the second.</summary>
    public class AbilityKeywordToObjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(((ICollection)new AbilityKeywordToAbilityCollectionConverter().Convert(value, targetType, null, culture)).Count > 0);
    }
}
