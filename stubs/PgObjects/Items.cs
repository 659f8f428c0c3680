// Stand-in for the PgObjects game data library: the members of items that the item layouts bind, the parts an
// item holds (behaviors, effects, dyes), the enums of items and their text maps.
namespace PgObjects
{
    public partial class PgItem
    {
        public string Description { get; set; } = string.Empty;
        public int? RawIconId { get; set; }
        public float? RawValue { get; set; }
        public ItemSlot EquipSlot { get; set; }
        public int? RawMaxCarryable { get; set; }
        public int? RawMaxOnVendor { get; set; }
        public int? RawMaxStackSize { get; set; }
        public Appearance RequiredAppearance { get; set; }
        public int? RawNumUses { get; set; }
        public bool? RawDestroyWhenUsedUp { get; set; }
        public bool? RawIsSkillReqsDefaults { get; set; }
        public WorkOrderSign LintVendorNpc { get; set; }
        public bool? RawIsCrafted { get; set; }
        public bool? RawIsTemporary { get; set; }
        public bool? RawAllowPrefix { get; set; }
        public bool? RawAllowSuffix { get; set; }
        public int? RawCraftPoints { get; set; }
        public int? RawCraftingTargetLevel { get; set; }
        public List<PgItemEffect> EffectDescriptionList { get; set; } = new();
        /// <summary>The level of each skill (by key) that the item requires.</summary>
        public Dictionary<string, int> SkillRequirementTable { get; set; } = new();
        public List<PgItemBehavior> BehaviorList { get; set; } = new();
        public string MacGuffinQuest_Key { get; set; }
        public string BestowAbility_Key { get; set; }
        public string BestowQuest_Key { get; set; }
        /// <summary>Keys of recipes.</summary>
        public List<string> BestowRecipeList { get; set; } = new();
        public List<RecipeItemKey> RecipeItemKeyList { get; set; } = new();
        public string EquipAppearance { get; set; } = string.Empty;
        public ItemDroppedAppearance DroppedAppearance { get; set; }
        public AppearanceSkin ItemAppearanceSkin { get; set; }
        public AppearanceSkin ItemAppearanceCork { get; set; }
        public AppearanceSkin ItemAppearanceFood { get; set; }
        public AppearanceSkin ItemAppearancePlate { get; set; }
        /// <summary>RGB colours, 0xRRGGBB.</summary>
        public uint? RawItemAppearanceColor { get; set; }
        public uint? RawItemAppearanceSkinColor { get; set; }
        public uint? RawDyeColor { get; set; }
        public List<PgItemDye> StockDyeList { get; set; } = new();
        public string DynamicCraftingSummary { get; set; } = string.Empty;
        public Profile TSysProfile { get; set; }
        public string MountedAppearance { get; set; } = string.Empty;
        public bool? RawAttuneOnPickup { get; set; }
        public string FoodDesc { get; set; } = string.Empty;
    }

    public class PgItemBehavior
    {
        public string UseVerb { get; set; } = string.Empty;
        /// <summary>Seconds.</summary>
        public float? RawUseDelay { get; set; }
    }

    public class PgItemDye
    {
        /// <summary>RGB colour, 0xRRGGBB.</summary>
        public uint Color { get; set; }
        public string Name { get; set; } = string.Empty;
    }

    /// <summary>One line of an item's effects; each kind has its own layout.</summary>
    public abstract class PgItemEffect
    {
    }

    public class PgItemEffectSimple : PgItemEffect
    {
        public string Description { get; set; } = string.Empty;
    }

    public class PgItemEffectAttribute : PgItemEffect
    {
        public string Attribute_Key { get; set; }
        public float AttributeEffect { get; set; }
    }

    public class PgItemSkillLink : PgItemEffect
    {
        /// <summary>A level for each skill (by key).</summary>
        public Dictionary<string, int> SkillTable { get; set; } = new();
    }

    public enum ItemDroppedAppearance { Internal_None, LootBag, LootChest }
    public enum AppearanceSkin { Internal_None, Steel, Wood, Glass, Red }
    public enum WorkOrderSign { Internal_None, Marna, Joe }
    public enum Profile { Internal_None, Weapon, Armor }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<ItemDroppedAppearance, string> ItemDroppedAppearanceTextMap { get; } = new()
            {
                [ItemDroppedAppearance.LootBag] = "Loot Bag",
                [ItemDroppedAppearance.LootChest] = "Loot Chest",
            };

            public static Dictionary<AppearanceSkin, string> AppearanceSkinTextMap { get; } = new()
            {
                [AppearanceSkin.Steel] = "Steel",
                [AppearanceSkin.Wood] = "Wood",
                [AppearanceSkin.Glass] = "Glass",
                [AppearanceSkin.Red] = "Red",
            };

            public static Dictionary<WorkOrderSign, string> WorkOrderSignTextMap { get; } = new()
            {
                [WorkOrderSign.Marna] = "Marna the Smith",
                [WorkOrderSign.Joe] = "Old Fisher Joe",
            };

            public static Dictionary<Profile, string> ProfileTextMap { get; } = new()
            {
                [Profile.Weapon] = "Weapon",
                [Profile.Armor] = "Armor",
            };
        }
    }
}
