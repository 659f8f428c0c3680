namespace Converters
{
    /// <summary>
    /// The second value of the parameter when a list of item keywords names at least one item (its items can be
    /// listed), else the first.
    /// </summary>
    public class ItemKeyListToObjectConverter : FoundToObjectConverter<ItemKeyListToItemCollectionConverter>
    {
    }
}
