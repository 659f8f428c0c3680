// Stand-in for the PgObjects game data library: what an NPC likes, sells, barters and teaches.
namespace PgObjects
{
    public partial class PgNpc
    {
        public string AreaFriendlyName { get; set; } = string.Empty;
        public List<PgNpcPreference> PreferenceList { get; set; } = new();
        /// <summary>Keys of the items that the NPC sells.</summary>
        public List<string> SaleList { get; set; } = new();
        public List<PgNpcBarter> BarterList { get; set; } = new();
        /// <summary>How the NPC gives abilities: each source names its ability in Linked_Key.</summary>
        public List<PgSource> SourceAbilityList { get; set; } = new();
        /// <summary>How the NPC gives recipes: each source names its recipe in Linked_Key.</summary>
        public List<PgSource> SourceRecipeList { get; set; } = new();
        public string WikiAddress { get; set; } = string.Empty;
    }

    /// <summary>
    /// The items of a keyword that an NPC likes (a positive value) or dislikes (a negative one): the value is the
    /// favor that one unit of the keyword is worth.
    /// </summary>
    public class PgNpcPreference
    {
        public ItemKeyword Keyword { get; set; }
        public float Value { get; set; }
        public string SkillRequirement_Key { get; set; }
    }

    /// <summary>One barter: the items that the player gives for the items that the NPC hands over.</summary>
    public class PgNpcBarter
    {
        public List<PgNpcBarterItem> GiveTable { get; set; } = new();
        public List<PgNpcBarterItem> ReceiveTable { get; set; } = new();
    }

    /// <summary>A number of one item in a barter.</summary>
    public class PgNpcBarterItem
    {
        public string Item_Key { get; set; }
        /// <summary>The item itself.</summary>
        public PgItem Key => Item_Key != null && PgObjects.ItemObjects.TryGetValue(Item_Key, out var item) ? item : null;
        public int Count { get; set; }
    }

    public abstract partial class PgSource
    {
        /// <summary>Key of the ability or recipe that the source gives, in the lists of an NPC.</summary>
        public string Linked_Key { get; set; }
    }
}
