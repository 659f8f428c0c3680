namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>No effect with the keyword picks the first value of the parameter, some effect the second.</summary>
    public class EffectKeywordToObjectConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(((ICollection)new EffectKeywordToEffectCollectionConverter().Convert(value, targetType, null, culture)).Count > 0);
    }
}
