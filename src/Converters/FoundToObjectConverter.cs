namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>
    /// Nothing found by the collection converter picks the first value of the parameter, something found the
    /// second.
    /// </summary>
    public abstract class FoundToObjectConverter<TCollectionConverter> : OneWayConverter where TCollectionConverter : OneWayConverter, new()
    {
        private static readonly TCollectionConverter Collection = new();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(((ICollection)Collection.Convert(value, targetType, null, culture)).Count > 0);
    }
}
