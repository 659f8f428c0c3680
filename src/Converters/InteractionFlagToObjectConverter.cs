namespace Converters
{
    /// <summary>No quest that sets the flag(s) picks the first value of the parameter, some quest the second.</summary>
    public class InteractionFlagToObjectConverter : FoundToObjectConverter<InteractionFlagToQuestCollectionConverter>
    {
    }
}
