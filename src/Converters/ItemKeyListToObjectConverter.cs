namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;

    /// <summary>
    /// The second value of the parameter when a list of item keywords names at least one item (its items can be
    /// listed), else the first.
    /// </summary>
    public class ItemKeyListToObjectConverter : OneWayConverter
    {
        private static readonly ItemKeyListToItemCollectionConverter Items = new();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => ((ValueList)parameter).Pick(value != null && ((ICollection)Items.Convert(value, targetType, null, culture)).Count > 0);
    }
}
