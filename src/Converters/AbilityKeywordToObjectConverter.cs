namespace Converters
{
    /// <summary>No ability with the keyword picks the first value of the parameter, some ability the second.</summary>
    public class AbilityKeywordToObjectConverter : FoundToObjectConverter<AbilityKeywordToAbilityCollectionConverter>
    {
    }
}
