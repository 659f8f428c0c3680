// Stand-in for the PgObjects game data library: the base of every object that a search can find.
namespace PgObjects
{
    public abstract partial class PgObject
    {
        /// <summary>Key of the object in its table, unique among all tables.</summary>
        public string Key { get; set; } = string.Empty;
        public string ObjectName { get; set; } = string.Empty;
        public int ObjectIconId { get; set; }

        /// <summary>The objects whose pages link to this one.</summary>
        public List<PgObject> LinkList { get; } = new();

        public override string ToString() => ObjectName;
    }

    public partial class PgAbility : PgObject { }
    public partial class PgAttribute : PgObject { }
    public partial class PgDirectedGoal : PgObject { }
    public partial class PgEffect : PgObject { }
    public partial class PgItem : PgObject
    {
        public string BestowLoreBook_Key { get; set; }
        public string BestowTitle_Key { get; set; }
        /// <summary>The item's keywords, each with its values.</summary>
        public Dictionary<ItemKeyword, List<float>> KeywordTable { get; set; } = new();
    }
    public partial class PgLoreBook : PgObject
    {
        public PgLoreBookInfoCategory Category { get; set; }
        public List<LoreBookKeyword> KeywordList { get; set; } = new();
        public string LocationHint { get; set; } = string.Empty;
        public bool? RawIsClientLocal { get; set; }
        public string Text { get; set; } = string.Empty;
        public LoreBookVisibility Visibility { get; set; }
    }

    public class PgLoreBookInfoCategory
    {
        public string Title { get; set; } = string.Empty;
        public string SubTitle { get; set; } = string.Empty;
        public string SortTitle { get; set; } = string.Empty;
    }

    public enum LoreBookKeyword { Internal_None, History, Legend, Guide }
    public enum LoreBookVisibility { Internal_None, Normal, Hidden }
    public partial class PgNpc : PgObject { }
    public partial class PgPlayerTitle : PgObject
    {
        public List<TitleKeyword> KeywordList { get; set; } = new();
        public string Tooltip { get; set; } = string.Empty;
    }

    public enum TitleKeyword { Internal_None, Combat, Lore }
    public partial class PgPower : PgObject { }
    public partial class PgQuest : PgObject { }
    public partial class PgRecipe : PgObject { }
    public partial class PgSkill : PgObject { }
    public partial class PgStorageVault : PgObject { }
}

// Namespaces of the game data library that the layouts name in their usings, with nothing used from them.
namespace PgObjects.Extensions { public static class NamespaceMarker { } }
namespace PgObjects.SearchResultObjects { public static class NamespaceMarker { } }
namespace PgReferenceTables { public static class NamespaceMarker { } }
namespace PgReferenceObjects { public static class NamespaceMarker { } }
namespace PgUtilities { public static class NamespaceMarker { } }
namespace PgCommon { public static class NamespaceMarker { } }
namespace ShareCoreLib.PgObjects { public static class NamespaceMarker { } }
