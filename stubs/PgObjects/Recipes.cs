// Stand-in for the PgObjects game data library: recipes, their ingredients and results, costs, particles and
// result effects, with the enums that only recipes use and their text maps.
namespace PgObjects
{
    public partial class PgRecipe
    {
        public RecipeAction ActionLabel { get; set; }
        public List<PgRecipeCost> CostList { get; set; } = new();
        public string Description { get; set; } = string.Empty;
        /// <summary>An RGB colour (0xRRGGBB), or null when the recipe dyes nothing.</summary>
        public uint? DyeColor { get; set; }
        public List<PgRecipeItem> IngredientList { get; set; } = new();
        public string ItemMenuCategory { get; set; } = string.Empty;
        public string ItemMenuLabel { get; set; } = string.Empty;
        public PgRecipeParticle LoopParticle { get; set; }
        /// <summary>Ability requirements, shown by their own layouts.</summary>
        public List<PgAbilityRequirement> OtherRequirementList { get; set; } = new();
        public PgRecipeParticle Particle { get; set; }
        public string PrereqRecipe_Key { get; set; }
        public List<PgRecipeItem> ProtoResultItemList { get; set; } = new();
        public bool? RawIsItemMenuKeywordReqSufficient { get; set; }
        public int? RawItemMenuCategoryLevel { get; set; }
        public int? RawMaxUses { get; set; }
        public int? RawNumResultItems { get; set; }
        public TimeSpan? RawResetTime { get; set; }
        public bool? RawRewardAllowBonusXp { get; set; }
        public int? RawRewardSkillXpDropOffLevel { get; set; }
        public int? RawSkillLevelReq { get; set; }
        public float? RawUsageDelay { get; set; }
        public ItemKeyword RecipeItemKeyword { get; set; }
        public string RequiredAttributeNonZero_Key { get; set; }
        public List<PgRecipeResult> ResultEffectList { get; set; } = new();
        public List<PgRecipeItem> ResultItemList { get; set; } = new();
        public string RewardSkill_Key { get; set; }
        /// <summary>Skill XP of each use, and of the first use (read by the Xp text).</summary>
        public int RewardSkillXp { get; set; }
        public int RewardSkillXpFirstTime { get; set; }
        public string SharesResetTimerWith_Key { get; set; }
        public string Skill_Key { get; set; }
        public string SortSkill_Key { get; set; }
        public List<PgSource> SourceList { get; set; } = new();
        public RecipeUsageAnimation UsageAnimation { get; set; }
        public string UsageAnimationEnd { get; set; } = string.Empty;
        public string UsageDelayMessage { get; set; } = string.Empty;
        public List<ItemKeyword> ValidationIngredientKeywordList { get; set; } = new();
    }

    /// <summary>An ingredient or a result: one item by key, or any item that carries every keyword of ItemKeyList.</summary>
    public class PgRecipeItem
    {
        public string Item_Key { get; set; }
        public List<ItemKeyword> ItemKeyList { get; set; } = new();
        public string Description { get; set; } = string.Empty;
        public bool? RawAttuneToCrafter { get; set; }
        public float? RawChanceToConsume { get; set; }
        public float ChanceToConsume => RawChanceToConsume ?? 0;
        public float? RawDurabilityConsumed { get; set; }
        public float DurabilityConsumed => RawDurabilityConsumed ?? 0;
        public float? RawPercentChance { get; set; }
        public float PercentChance => RawPercentChance ?? 0;
        public int? RawStackSize { get; set; }
        public int StackSize => RawStackSize ?? 1;
    }

    /// <summary>A price paid to use a recipe.</summary>
    public class PgRecipeCost
    {
        public Currency Currency { get; set; }
        public int Price { get; set; }
    }

    public class PgRecipeParticle
    {
        public RecipeParticle Particle { get; set; }
        public uint? RawColor0 { get; set; }
        public uint Color0 => RawColor0 ?? 0;
        public uint? RawColor1 { get; set; }
        public uint Color1 => RawColor1 ?? 0;
        public uint? RawLightColor { get; set; }
        public uint LightColor => RawLightColor ?? 0;
    }

    public abstract class PgRecipeResult
    {
    }

    public class PgRecipeResultAddShamanicPower : PgRecipeResult { public ShamanicSlotPower Slot { get; set; } public int Tier { get; set; } }
    public class PgRecipeResultAdjustRecipeReuseTime : PgRecipeResult { public MoonPhases MoonPhase { get; set; } public TimeSpan? RawAdjustedReuseTime { get; set; } }
    public class PgRecipeResultBrewItem : PgRecipeResult { public int Tier { get; set; } }
    public class PgRecipeResultConsumeItemUses : PgRecipeResult { public int ConsumedUse { get; set; } public ItemKeyword Keyword { get; set; } }
    public class PgRecipeResultCraftSimpleTSysItem : PgRecipeResult { public string Item_Key { get; set; } }
    public class PgRecipeResultCraftedEquipment : PgRecipeResult { public int BoostLevel { get; set; } }
    public class PgRecipeResultCraftingResetItem : PgRecipeResult { }
    public class PgRecipeResultCreateMiningSurvey : PgRecipeResult { public string Item_Key { get; set; } }
    public class PgRecipeResultDeltaFairyEnergy : PgRecipeResult { public int Delta { get; set; } }
    public class PgRecipeResultEffectWithTier : PgRecipeResult { public EffectKeyword Keyword { get; set; } public int Tier { get; set; } }
    public class PgRecipeResultEnhancedItem : PgRecipeResult { public ItemSlot Slot { get; set; } }
    public class PgRecipeResultExtractAugment : PgRecipeResult
    {
        public Augment Augment { get; set; }
        public int MinLevel { get; set; }
        public int MaxLevel { get; set; }
        public string Skill_Key { get; set; }
    }
    public class PgRecipeResultGiveTSysItem : PgRecipeResult { public string Item_Key { get; set; } }
    public class PgRecipeResultPolymorph : PgRecipeResult { public string Color { get; set; } = string.Empty; }
    public class PgRecipeResultRaiseMaxTempestRaiseEnergy : PgRecipeResult { public int RaiseEnergy { get; set; } }
    public class PgRecipeResultRecipeEffect : PgRecipeResult { public RecipeEffect Effect { get; set; } }
    public class PgRecipeResultRepairItemDurability : PgRecipeResult { public int RepairPercent { get; set; } }
    public class PgRecipeResultSendItemToSaddlebag : PgRecipeResult { }
    public class PgRecipeResultSpawnMonster : PgRecipeResult { }
    public class PgRecipeResultSpawnPremonition : PgRecipeResult { public int Duration { get; set; } }
    public class PgRecipeResultTeleport : PgRecipeResult { public MapAreaName Area { get; set; } public string Other { get; set; } = string.Empty; }
    public class PgRecipeResultTransmogItemAppearance : PgRecipeResult { }
    public class PgRecipeResultWaxItem : PgRecipeResult { public int Hits { get; set; } }

    public enum RecipeAction { Internal_None, Forge, Brew, Cook, Enchant }
    public enum RecipeUsageAnimation { Internal_None, Hammering, Stirring, Chopping }
    public enum RecipeParticle { Internal_None, Sparks, Steam, Frost }
    public enum RecipeEffect { Internal_None, ImbueFire, ImbueIce, Sharpen }
    public enum ShamanicSlotPower { Internal_None, HeadPower, ChestPower, HandsPower }
    public enum Augment { Internal_None, FireDamage, IceDamage, MaxHealth }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<RecipeAction, string> RecipeActionTextMap { get; } = new()
            {
                [RecipeAction.Forge] = "Forge",
                [RecipeAction.Brew] = "Brew",
                [RecipeAction.Cook] = "Cook",
                [RecipeAction.Enchant] = "Enchant",
            };

            public static Dictionary<RecipeUsageAnimation, string> RecipeUsageAnimationTextMap { get; } = new()
            {
                [RecipeUsageAnimation.Hammering] = "Hammering",
                [RecipeUsageAnimation.Stirring] = "Stirring",
                [RecipeUsageAnimation.Chopping] = "Chopping",
            };

            public static Dictionary<RecipeParticle, string> RecipeParticleTextMap { get; } = new()
            {
                [RecipeParticle.Sparks] = "Sparks",
                [RecipeParticle.Steam] = "Steam",
                [RecipeParticle.Frost] = "Frost",
            };

            public static Dictionary<RecipeEffect, string> RecipeEffectTextMap { get; } = new()
            {
                [RecipeEffect.ImbueFire] = "Imbue with Fire",
                [RecipeEffect.ImbueIce] = "Imbue with Ice",
                [RecipeEffect.Sharpen] = "Sharpen",
            };

            public static Dictionary<ShamanicSlotPower, string> ShamanicSlotPowerTextMap { get; } = new()
            {
                [ShamanicSlotPower.HeadPower] = "Head Power",
                [ShamanicSlotPower.ChestPower] = "Chest Power",
                [ShamanicSlotPower.HandsPower] = "Hands Power",
            };

            public static Dictionary<Augment, string> AugmentTextMap { get; } = new()
            {
                [Augment.FireDamage] = "Fire Damage",
                [Augment.IceDamage] = "Ice Damage",
                [Augment.MaxHealth] = "Max Health",
            };
        }
    }
}
