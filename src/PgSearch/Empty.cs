namespace PgSearch
{
    /// <summary>Marks the app's assembly, handed to the layout framework so that it finds the layouts here.</summary>
    public class Empty
    {
    }
}
