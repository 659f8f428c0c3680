// Stand-in for the PgObjects game data library: what an ability page shows (its PvE block, damage over time,
// ammo), and the requirements that an ability (or a recipe) sets.
namespace PgObjects
{
    public partial class PgAbility
    {
        public PgAbilityPvX PvE { get; set; }
        public List<PgDoT> DoTList { get; set; } = new();
        public List<PgAbilityAmmo> AmmoList { get; set; } = new();
        public List<PgAbilityRequirement> RequirementList { get; set; } = new();
    }

    /// <summary>The figures of an ability in one mode of play.</summary>
    public class PgAbilityPvX
    {
        public int? RawMetabolismCost { get; set; }
    }

    public class PgDoT
    {
        public int DamagePerTick { get; set; }
        public int NumTicks { get; set; }
        /// <summary>In seconds.</summary>
        public int Duration { get; set; }
        public List<DoTSpecialRule> SpecialRuleList { get; set; } = new();
        public List<string> AttributesThatDeltaList { get; set; } = new();
        public List<string> AttributesThatModList { get; set; } = new();
    }

    /// <summary>Items with a keyword that each use of the ability consumes.</summary>
    public class PgAbilityAmmo
    {
        public ItemKeyword Keyword { get; set; }
        public int Count { get; set; }
    }

    public enum DoTSpecialRule { Internal_None, IfTargetAlive, CanCrit, IgnoresArmor }
    public enum AllowedState { Internal_None, Standing, Swimming, Mounted }

    public abstract class PgAbilityRequirement { }

    public class PgAbilityRequirementAppearance : PgAbilityRequirement { public Appearance Appearance { get; set; } }
    public class PgAbilityRequirementDisallowedItemKeyword : PgAbilityRequirement { public ItemKeyword Keyword { get; set; } }
    public class PgAbilityRequirementDruidEventState : PgAbilityRequirement { public string DisallowedState { get; set; } }
    public class PgAbilityRequirementEffectKeywordUnset : PgAbilityRequirement { public EffectKeyword Keyword { get; set; } }
    public class PgAbilityRequirementEntitiesNear : PgAbilityRequirement
    {
        public ItemKeyword EntityTypeTag { get; set; }
        public string ErrorMsg { get; set; }
        public int? RawDistance { get; set; }
        public int? RawMinCount { get; set; }
    }
    public class PgAbilityRequirementEntityPhysicalState : PgAbilityRequirement { public List<AllowedState> AllowedStateList { get; set; } = new(); }
    public class PgAbilityRequirementEquippedItemKeyword : PgAbilityRequirement
    {
        public ItemKeyword Keyword { get; set; }
        public int? RawMinCount { get; set; }
    }
    public class PgAbilityRequirementHasEffectKeyword : PgAbilityRequirement
    {
        public AbilityKeyword Keyword { get; set; }
        public int? RawMinCount { get; set; }
    }
    public class PgAbilityRequirementHasHands : PgAbilityRequirement { }
    public class PgAbilityRequirementHasInventorySpaceFor : PgAbilityRequirement { public string Item_Key { get; set; } }
    public class PgAbilityRequirementInHotspot : PgAbilityRequirement { public string Name { get; set; } }
    public class PgAbilityRequirementInteractionFlagSet : PgAbilityRequirement { public InteractionFlag InteractionFlag { get; set; } }
    public class PgAbilityRequirementInventoryItemKeyword : PgAbilityRequirement { public ItemKeyword Keyword { get; set; } }
    public class PgAbilityRequirementIsFullMoon : PgAbilityRequirement { }
    public class PgAbilityRequirementIsHardcore : PgAbilityRequirement { }
    public class PgAbilityRequirementIsInGraveyard : PgAbilityRequirement { }
    public class PgAbilityRequirementIsLongtimeAnimal : PgAbilityRequirement { }
    public class PgAbilityRequirementIsLycanthrope : PgAbilityRequirement { }
    public class PgAbilityRequirementIsNotGuest : PgAbilityRequirement { }
    public class PgAbilityRequirementIsNotInCombat : PgAbilityRequirement { }
    public class PgAbilityRequirementIsVegetarian : PgAbilityRequirement { }
    public class PgAbilityRequirementIsVolunteerGuide : PgAbilityRequirement { }
    public class PgAbilityRequirementMoonPhase : PgAbilityRequirement { public MoonPhases MoonPhase { get; set; } }
    public class PgAbilityRequirementNotInHotspot : PgAbilityRequirement { public string Name { get; set; } }
    public class PgAbilityRequirementPetCount : PgAbilityRequirement { public RecipeKeyword PetTypeTag { get; set; } }
    public class PgAbilityRequirementRecipeKnown : PgAbilityRequirement { public string Recipe_Key { get; set; } }
    public class PgAbilityRequirementRecipeUsed : PgAbilityRequirement
    {
        public string Recipe_Key { get; set; }
        public int? RawMaxTimesUsed { get; set; }
    }
    /// <summary>Hours of the day, 0 to 23.</summary>
    public class PgAbilityRequirementTimeOfDay : PgAbilityRequirement
    {
        public int MinHour { get; set; }
        public int MaxHour { get; set; }
    }
    public class PgAbilityRequirementWeather : PgAbilityRequirement { public bool? RawClearSky { get; set; } }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<DoTSpecialRule, string> DoTSpecialRuleTextMap { get; } = new()
            {
                [DoTSpecialRule.IfTargetAlive] = "Only while the target lives",
                [DoTSpecialRule.CanCrit] = "Can deal critical damage",
                [DoTSpecialRule.IgnoresArmor] = "Ignores armor",
            };

            public static Dictionary<AllowedState, string> AllowedStateTextMap { get; } = new()
            {
                [AllowedState.Standing] = "Standing",
                [AllowedState.Swimming] = "Swimming",
                [AllowedState.Mounted] = "Mounted",
            };
        }
    }
}
