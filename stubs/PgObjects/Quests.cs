// Stand-in for the PgObjects game data library: quests, with their requirements, objectives, rewards and pre-give effects.
namespace PgObjects
{
    public partial class PgQuest
    {
        public string Description { get; set; } = string.Empty;
        public MapAreaName DisplayedLocation { get; set; }
        public PgNpcLocation FavorNpc { get; set; }
        public List<string> FollowUpQuestList { get; set; } = new();
        public QuestGroupingName GroupingName { get; set; }
        public List<QuestKeyword> KeywordList { get; set; } = new();
        public string MidwayText { get; set; } = string.Empty;
        public List<PgQuestPreGiveEffect> PreGiveEffectList { get; set; } = new();
        public List<PgQuestRewardItem> PreGiveItemList { get; set; } = new();
        public List<string> PreGiveRecipeList { get; set; } = new();
        public string PrefaceText { get; set; } = string.Empty;
        public Favor PrerequisiteFavorLevel { get; set; }
        public PgNpcLocation QuestCompleteNpc { get; set; }
        public List<PgQuestRewardItem> QuestMidwayGiveItemList { get; set; } = new();
        public PgNpcLocation QuestNpc { get; set; }
        public List<PgQuestObjective> QuestObjectiveList { get; set; } = new();
        public List<PgQuestRequirement> QuestRequirementList { get; set; } = new();
        public List<PgQuestRequirement> QuestRequirementToSustainList { get; set; } = new();
        public List<PgQuestReward> QuestRewardList { get; set; } = new();
        public bool? RawIsAutoPreface { get; set; }
        public bool? RawIsAutoWrapUp { get; set; }
        public bool? RawIsCancellable { get; set; }
        public bool? RawIsGuildQuest { get; set; }
        public int? RawLevel { get; set; }
        public int? RawNumExpectedParticipants { get; set; }
        public TimeSpan? RawReuseTime { get; set; }
        public int? RawVersion { get; set; }
        public string SuccessText { get; set; } = string.Empty;
        public string WorkOrderSkill_Key { get; set; }
    }

    public abstract class PgQuestObjective
    {
        public string Description { get; set; } = string.Empty;
        public int Number => RawNumber ?? 1;
        public int? RawNumber { get; set; }
    }
    public class PgQuestObjectiveAngling : PgQuestObjective
    {
        public AllowedFishingZone AllowedFishingZone { get; set; }
        public FishConfig FishConfig { get; set; }
        public string Item_Key { get; set; }
    }
    public class PgQuestObjectiveBeAttacked : PgQuestObjective { public string AnatomySkill_Key { get; set; } }
    public class PgQuestObjectiveBury : PgQuestObjective { public string AnatomySkill_Key { get; set; } }
    public class PgQuestObjectiveCollectItem : PgQuestObjective
    {
        public string Item_Key { get; set; }
        public List<PgQuestObjectiveRequirement> QuestObjectiveRequirementList { get; set; } = new();
    }
    public class PgQuestObjectiveCollectItemKeyword : PgQuestObjective { public ItemKeyword Keyword { get; set; } }
    public class PgQuestObjectiveCompleteQuest : PgQuestObjective
    {
        public bool MustCompleteEarlierObjectivesFirst { get; set; }
        public string TargetQuest_Key { get; set; }
    }
    public class PgQuestObjectiveDeliver : PgQuestObjective
    {
        public PgNpcLocation DeliverNpc { get; set; }
        public string Item_Key { get; set; }
        public int NumToDeliver => RawNumToDeliver ?? 1;
        public int? RawNumToDeliver { get; set; }
    }
    public class PgQuestObjectiveDruidKill : PgQuestObjective { }
    public class PgQuestObjectiveDruidScripted : PgQuestObjective { }
    public class PgQuestObjectiveGiveGift : PgQuestObjective
    {
        public int MaxFavorReceived => RawMaxFavorReceived ?? 0;
        public int MinFavorReceived => RawMinFavorReceived ?? 0;
        public int? RawMaxFavorReceived { get; set; }
        public int? RawMinFavorReceived { get; set; }
    }
    public class PgQuestObjectiveGuildGiveItem : PgQuestObjective
    {
        public PgNpcLocation DeliverNpc { get; set; }
        public string Item_Key { get; set; }
    }
    public class PgQuestObjectiveGuildGiveItemKeyword : PgQuestObjective
    {
        public PgNpcLocation DeliverNpc { get; set; }
        public ItemKeyword Keyword { get; set; }
    }
    public class PgQuestObjectiveGuildKill : PgQuestObjective { }
    public class PgQuestObjectiveHarvestItem : PgQuestObjective
    {
        public string Item_Key { get; set; }
        public List<PgQuestObjectiveRequirement> QuestObjectiveRequirementList { get; set; } = new();
    }
    public class PgQuestObjectiveHarvestItemKeyword : PgQuestObjective
    {
        public ItemKeyword Keyword { get; set; }
        public List<PgQuestObjectiveRequirement> QuestObjectiveRequirementList { get; set; } = new();
    }
    public class PgQuestObjectiveHaveItem : PgQuestObjective { public string Item_Key { get; set; } }
    public class PgQuestObjectiveHaveItemKeyword : PgQuestObjective { public ItemKeyword Keyword { get; set; } }
    public class PgQuestObjectiveInteractionFlag : PgQuestObjective { public InteractionFlag InteractionFlag { get; set; } }
    public class PgQuestObjectiveKill : PgQuestObjective { public List<PgQuestObjectiveRequirement> QuestObjectiveRequirementList { get; set; } = new(); }
    public class PgQuestObjectiveKillElite : PgQuestObjective { }
    public class PgQuestObjectiveLootItem : PgQuestObjective { public string Item_Key { get; set; } }
    public class PgQuestObjectiveLootItemKeyword : PgQuestObjective { public ItemKeyword Keyword { get; set; } }
    public class PgQuestObjectiveMeetRequirements : PgQuestObjective { public PgQuestRequirement QuestRequirement { get; set; } }
    public class PgQuestObjectiveMultipleInteractionFlags : PgQuestObjective { public List<InteractionFlag> InteractionFlagList { get; set; } = new(); }
    public class PgQuestObjectiveSayInChat : PgQuestObjective { }
    public class PgQuestObjectiveScriptAtomicInt : PgQuestObjective { }
    public class PgQuestObjectiveScripted : PgQuestObjective
    {
        public bool MustCompleteEarlierObjectivesFirst { get; set; }
        public PgQuestObjectiveRequirement QuestObjectiveRequirement { get; set; }
    }
    public class PgQuestObjectiveScriptedReceiveItem : PgQuestObjective
    {
        public PgNpcLocation DeliverNpc { get; set; }
        public string Item_Key { get; set; }
    }
    public class PgQuestObjectiveSpecial : PgQuestObjective
    {
        public string AnatomySkill_Key { get; set; }
        public int MaxAmount => RawMaxAmount ?? 0;
        public PgQuestObjectiveRequirement QuestObjectiveRequirement { get; set; }
        public int? RawMaxAmount { get; set; }
    }
    public class PgQuestObjectiveTipPlayer : PgQuestObjective { public int MinAmount { get; set; } }
    public class PgQuestObjectiveUniqueSpecial : PgQuestObjective { }
    public class PgQuestObjectiveUseAbility : PgQuestObjective { public AbilityKeyword Keyword { get; set; } }
    public class PgQuestObjectiveUseAbilityOnTargets : PgQuestObjective
    {
        public AbilityKeyword Keyword { get; set; }
        public PgQuestObjectiveRequirement QuestObjectiveRequirement { get; set; }
    }
    public class PgQuestObjectiveUseItem : PgQuestObjective
    {
        public string Item_Key { get; set; }
        public PgQuestObjectiveRequirement QuestObjectiveRequirement { get; set; }
    }
    public class PgQuestObjectiveUseItemKeyword : PgQuestObjective
    {
        public ItemKeyword Keyword { get; set; }
        public PgQuestObjectiveRequirement QuestObjectiveRequirement { get; set; }
    }
    public class PgQuestObjectiveUseRecipe : PgQuestObjective
    {
        public ItemKeyword ResultItemKeyword { get; set; }
        public string Skill_Key { get; set; }
        /// <summary>The keyword of the recipes to use; the older layout names it TargetKeyword.</summary>
        public RecipeKeyword Target { get; set; }
        public RecipeKeyword TargetKeyword => Target;
        public string Target_Key { get; set; }
    }

    public abstract class PgQuestObjectiveRequirement { }
    public class PgQuestObjectiveRequirementActiveCombatSkill : PgQuestObjectiveRequirement { public string Skill_Key { get; set; } }
    public class PgQuestObjectiveRequirementAppearance : PgQuestObjectiveRequirement { public Appearance Appearance { get; set; } }
    public class PgQuestObjectiveRequirementAreaEventOff : PgQuestObjectiveRequirement { public MapAreaName AreaName { get; set; } }
    public class PgQuestObjectiveRequirementEntityPhysicalState : PgQuestObjectiveRequirement { public AllowedState AllowedState { get; set; } }
    public class PgQuestObjectiveRequirementEquipmentSlotEmpty : PgQuestObjectiveRequirement { public ItemSlot Slot { get; set; } }
    public class PgQuestObjectiveRequirementHangOutCompleted : PgQuestObjectiveRequirement { public HangOut HangOut { get; set; } }
    public class PgQuestObjectiveRequirementHasEffectKeyword : PgQuestObjectiveRequirement { public EffectKeyword Keyword { get; set; } }
    public class PgQuestObjectiveRequirementPetCount : PgQuestObjectiveRequirement
    {
        public int MaxCount { get; set; }
        public int MinCount { get; set; }
        public RecipeKeyword PetTypeTag { get; set; }
    }
    public class PgQuestObjectiveRequirementTimeOfDay : PgQuestObjectiveRequirement
    {
        public int MaxHour { get; set; }
        public int MinHour { get; set; }
    }
    public class PgQuestObjectiveRequirementUseAbility : PgQuestObjectiveRequirement { public AbilityKeyword Keyword { get; set; } }

    public abstract class PgQuestRequirement { }
    public class PgQuestRequirementAllowedRace : PgQuestRequirement { public Race Race { get; set; } }
    public class PgQuestRequirementAppearance : PgQuestRequirement { public Appearance Appearance { get; set; } }
    public class PgQuestRequirementAreaEventOff : PgQuestRequirement { public MapAreaName AreaName { get; set; } }
    public class PgQuestRequirementAreaEventOn : PgQuestRequirement { public MapAreaName AreaName { get; set; } }
    public class PgQuestRequirementDisallowedRace : PgQuestRequirement { public Race Race { get; set; } }
    public class PgQuestRequirementGeneralShape : PgQuestRequirement { public string Shape { get; set; } = string.Empty; }
    public class PgQuestRequirementGuildQuestCompleted : PgQuestRequirement { public string Quest_Key { get; set; } }
    public class PgQuestRequirementHangOutCompleted : PgQuestRequirement { public HangOut HangOut { get; set; } }
    public class PgQuestRequirementHasEffectKeyword : PgQuestRequirement { public EffectKeyword Keyword { get; set; } }
    public class PgQuestRequirementInteractionFlagSet : PgQuestRequirement { public InteractionFlag InteractionFlag { get; set; } }
    public class PgQuestRequirementInteractionFlagUnset : PgQuestRequirement { public InteractionFlag InteractionFlag { get; set; } }
    public class PgQuestRequirementIsLongtimeAnimal : PgQuestRequirement { }
    public class PgQuestRequirementIsWarden : PgQuestRequirement { }
    public class PgQuestRequirementMinFavorLevel : PgQuestRequirement
    {
        public Favor FavorLevel { get; set; }
        public PgNpcLocation FavorNpc { get; set; }
        public int MinFavor => RawMinFavor ?? 0;
        public int? RawMinFavor { get; set; }
    }
    public class PgQuestRequirementMinSkillLevel : PgQuestRequirement
    {
        public int SkillLevel { get; set; }
        public string Skill_Key { get; set; }
    }
    public class PgQuestRequirementMoonPhase : PgQuestRequirement { public MoonPhases MoonPhase { get; set; } }
    public class PgQuestRequirementOr : PgQuestRequirement { public List<PgQuestRequirement> OrList { get; set; } = new(); }
    public class PgQuestRequirementQuestCompleted : PgQuestRequirement { public List<string> QuestList { get; set; } = new(); }
    public class PgQuestRequirementQuestCompletedRecently : PgQuestRequirement { public List<string> QuestList { get; set; } = new(); }
    public class PgQuestRequirementRuntimeBehaviorRuleSet : PgQuestRequirement { public string Rule { get; set; } = string.Empty; }
    public class PgQuestRequirementScriptAtomicMatches : PgQuestRequirement { }

    public abstract class PgQuestReward { }
    public class PgQuestRewardAbility : PgQuestReward { public string Ability_Key { get; set; } }
    public class PgQuestRewardCombatXp : PgQuestReward
    {
        public int? RawLevel { get; set; }
        public int Xp { get; set; }
    }
    public class PgQuestRewardCurrency : PgQuestReward
    {
        public int Amount { get; set; }
        public Currency Currency { get; set; }
    }
    public class PgQuestRewardDispelFaeBombSporeBuff : PgQuestReward { }
    public class PgQuestRewardEffect : PgQuestReward { public string Effect_Key { get; set; } }
    public class PgQuestRewardFavor : PgQuestReward
    {
        public int Favor { get; set; }
        public PgNpcLocation FavorNpcLocation { get; set; }
    }
    public class PgQuestRewardGuildCredits : PgQuestReward { public int Credits { get; set; } }
    public class PgQuestRewardGuildXp : PgQuestReward { public int Xp { get; set; } }
    public class PgQuestRewardInteractionFlag : PgQuestReward { public InteractionFlag InteractionFlag { get; set; } }
    public class PgQuestRewardItem : PgQuestReward
    {
        public string Item_Key { get; set; }
        public int? RawStackSize { get; set; }
        public int StackSize => RawStackSize ?? 1;
    }
    public class PgQuestRewardLoreBook : PgQuestReward { public string LoreBook_Key { get; set; } }
    public class PgQuestRewardNamedLootProfile : PgQuestReward { public NamedLootProfile NamedLootProfile { get; set; } }
    public class PgQuestRewardPlayerTitle : PgQuestReward { public string PlayerTitle_Key { get; set; } }
    public class PgQuestRewardRecipe : PgQuestReward { public string Recipe_Key { get; set; } }
    public class PgQuestRewardSkillLevel : PgQuestReward
    {
        public int Level { get; set; }
        public string Skill_Key { get; set; }
    }
    public class PgQuestRewardSkillXp : PgQuestReward
    {
        public string Skill_Key { get; set; }
        public int Xp { get; set; }
    }
    public class PgQuestRewardWorkOrderCurrency : PgQuestReward
    {
        public int Amount { get; set; }
        public Currency Currency { get; set; }
    }

    public abstract class PgQuestPreGiveEffect { }
    public class PgQuestPreGiveEffectClearInteractionFlag : PgQuestPreGiveEffect { public InteractionFlag InteractionFlag { get; set; } }
    public class PgQuestPreGiveEffectItem : PgQuestPreGiveEffect
    {
        public string Description { get; set; } = string.Empty;
        public string Item_Key { get; set; }
        public QuestGroup QuestGroup { get; set; }
    }
    public class PgQuestPreGiveEffectLearnAbility : PgQuestPreGiveEffect
    {
        public string Ability_Key { get; set; }
        public string Description { get; set; } = string.Empty;
    }
    public class PgQuestPreGiveEffectSetInteractionFlag : PgQuestPreGiveEffect { public InteractionFlag InteractionFlag { get; set; } }
    public class PgQuestPreGiveEffectSimple : PgQuestPreGiveEffect { public string Description { get; set; } = string.Empty; }

    public enum QuestKeyword { Internal_None, Story, Repeatable, Guild }
    public enum QuestGroupingName { Internal_None, MainStory, SideQuests, WorkOrders }
    public enum QuestGroup { Internal_None, Smithing, Hunting }
    public enum NamedLootProfile { Internal_None, GoblinHoard, FrozenChest }
    public enum HangOut { Internal_None, FishingWithJoe, TeaWithMarna }
    public enum AllowedFishingZone { Internal_None, Lake, Sea }
    public enum FishConfig { Internal_None, SmallFish, BigFish }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<QuestKeyword, string> QuestKeywordTextMap { get; } = new()
            {
                [QuestKeyword.Story] = "Story",
                [QuestKeyword.Repeatable] = "Repeatable",
                [QuestKeyword.Guild] = "Guild",
            };

            public static Dictionary<QuestGroupingName, string> QuestGroupingNameTextMap { get; } = new()
            {
                [QuestGroupingName.MainStory] = "Main Story",
                [QuestGroupingName.SideQuests] = "Side Quests",
                [QuestGroupingName.WorkOrders] = "Work Orders",
            };

            public static Dictionary<QuestGroup, string> QuestGroupTextMap { get; } = new()
            {
                [QuestGroup.Smithing] = "Smithing",
                [QuestGroup.Hunting] = "Hunting",
            };

            public static Dictionary<NamedLootProfile, string> NamedLootProfileTextMap { get; } = new()
            {
                [NamedLootProfile.GoblinHoard] = "Goblin Hoard",
                [NamedLootProfile.FrozenChest] = "Frozen Chest",
            };

            public static Dictionary<HangOut, string> HangOutTextMap { get; } = new()
            {
                [HangOut.FishingWithJoe] = "Fishing with Joe",
                [HangOut.TeaWithMarna] = "Tea with Marna",
            };

            public static Dictionary<AllowedFishingZone, string> AllowedFishingZoneTextMap { get; } = new()
            {
                [AllowedFishingZone.Lake] = "Lake",
                [AllowedFishingZone.Sea] = "Sea",
            };

            public static Dictionary<FishConfig, string> FishConfigTextMap { get; } = new()
            {
                [FishConfig.SmallFish] = "Small Fish",
                [FishConfig.BigFish] = "Big Fish",
            };
        }
    }
}
