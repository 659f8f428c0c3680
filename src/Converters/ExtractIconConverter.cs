namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>
    /// The icon of an ingredient or result: the icon of its item, or for one given by keywords the icon of the
    /// first item it accepts; none when there is no such item.
    /// </summary>
    public class ExtractIconConverter : OneWayConverter
    {
        private static readonly ItemKeyListToItemCollectionConverter Items = new();
        private static readonly IdToImageSourceConverter Icons = new();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not PgRecipeItem recipeItem)
                return null;
            var item = KeyToObjectConverter.Find(recipeItem.Item_Key, nameof(global::PgObjects.PgObjects.ItemObjects)) as PgItem
                ?? ((IEnumerable)Items.Convert(recipeItem.ItemKeyList, targetType, null, culture)).OfType<PgItem>().FirstOrDefault();
            return item == null ? null : Icons.Convert(item.ObjectIconId, targetType, null, culture);
        }
    }
}
