// Stand-in for the PgObjects game data library: what a storage vault page shows, with its slots by favor and
// by event level and the requirement to use it.
namespace PgObjects
{
    public partial class PgStorageVault
    {
        public MapAreaName Area { get; set; }
        public PgNpcLocation AssociatedNpc { get; set; }
        public PgStorageVaultEventLevels EventLevels { get; set; }
        public MapAreaName Grouping { get; set; }
        public PgStorageVaultLevels Levels { get; set; }
        public bool? RawHasAssociatedNpc { get; set; }
        public int? RawNumSlots { get; set; }
        public List<ItemKeyword> RequiredItemKeywordList { get; set; } = new();
        public PgStorageRequirement Requirement { get; set; }
        public string RequirementDescription { get; set; } = string.Empty;
        public string SlotAttribute_Key { get; set; }
    }

    /// <summary>How many slots a vault has at each favor level.</summary>
    public class PgStorageVaultLevels
    {
        public List<PgStorageVaultLevel> LevelTable { get; set; } = new();
    }

    public class PgStorageVaultLevel
    {
        public Favor Favor { get; set; }
        public int SlotCount { get; set; }
    }

    /// <summary>How many slots a vault has at each event level.</summary>
    public class PgStorageVaultEventLevels
    {
        public Dictionary<EventLevel, int> EventTable { get; set; } = new();
    }

    public abstract class PgStorageRequirement
    {
    }

    public class PgStorageRequirementInteractionFlagSet : PgStorageRequirement
    {
        public InteractionFlag InteractionFlag { get; set; }
    }

    public class PgStorageRequirementIsLongtimeAnimal : PgStorageRequirement { }
    public class PgStorageRequirementIsWarden : PgStorageRequirement { }

    public enum EventLevel { Internal_None, Small, Medium, Large }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<EventLevel, string> EventLevelTextMap { get; } = new()
            {
                [EventLevel.Small] = "Small Event",
                [EventLevel.Medium] = "Medium Event",
                [EventLevel.Large] = "Large Event",
            };
        }
    }
}
