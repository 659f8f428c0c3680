namespace Converters
{
    /// <summary>No effect with the keyword picks the first value of the parameter, some effect the second.</summary>
    public class EffectKeywordToObjectConverter : FoundToObjectConverter<EffectKeywordToEffectCollectionConverter>
    {
    }
}
