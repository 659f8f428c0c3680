namespace Converters
{
    /// <summary>The items that an ingredient given by keywords accepts: those that carry every keyword of its list.</summary>
    public class ItemKeyListToItemCollectionConverter : ItemKeywordToItemCollectionConverter
    {
    }
}
