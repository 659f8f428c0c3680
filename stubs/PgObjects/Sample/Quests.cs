// Stand-in for the PgObjects game data library: invented sample quests.
namespace PgObjects
{
    internal static partial class Sample
    {
        private static PgNpcLocation Marna => new() { Npc_Key = "npc_Marna", NpcName = "Marna the Smith" };
        private static PgNpcLocation Joe => new() { Npc_Key = "npc_Joe", NpcName = "Old Fisher Joe" };

        public static IEnumerable<PgObject> Quests() => new PgObject[]
        {
            new PgQuest
            {
                Key = "quest_1", ObjectName = "Goblin Trouble", ObjectIconId = 1001,
                Description = "Goblins raid the smithy at night. Drive them back to their <i>caves</i>.",
                KeywordList = { QuestKeyword.Story }, QuestNpc = Marna, QuestCompleteNpc = Marna, FavorNpc = Marna,
                RawIsGuildQuest = false, RawNumExpectedParticipants = 1, RawLevel = 10,
                DisplayedLocation = MapAreaName.GoblinCaves, PrerequisiteFavorLevel = Favor.Comfortable,
                QuestRequirementList =
                {
                    new PgQuestRequirementMinSkillLevel { Skill_Key = "skill_Sword", SkillLevel = 10 },
                    new PgQuestRequirementAllowedRace { Race = Race.Human },
                    new PgQuestRequirementOr
                    {
                        OrList =
                        {
                            new PgQuestRequirementQuestCompleted { QuestList = { "quest_3" } },
                            new PgQuestRequirementMinFavorLevel { FavorNpc = Marna, FavorLevel = Favor.Friends, RawMinFavor = 500 },
                            new PgQuestRequirementMoonPhase { MoonPhase = MoonPhases.FullMoon },
                        },
                    },
                    new PgQuestRequirementAreaEventOn { AreaName = MapAreaName.GoblinCaves },
                    new PgQuestRequirementHasEffectKeyword { Keyword = EffectKeyword.Buff },
                },
                QuestRequirementToSustainList = { new PgQuestRequirementAreaEventOff { AreaName = MapAreaName.Town } },
                PreGiveEffectList =
                {
                    new PgQuestPreGiveEffectSetInteractionFlag { InteractionFlag = InteractionFlag.MetMarna },
                    new PgQuestPreGiveEffectClearInteractionFlag { InteractionFlag = InteractionFlag.GoblinChiefDefeated },
                    new PgQuestPreGiveEffectItem { Item_Key = "item_3005", Description = "A goblin ear to show the guards", QuestGroup = QuestGroup.Hunting },
                    new PgQuestPreGiveEffectLearnAbility { Ability_Key = "ability_1004", Description = "Marna shows you how to bash" },
                    new PgQuestPreGiveEffectSimple { Description = "Marna marks the caves on your map" },
                },
                PreGiveRecipeList = { "recipe_1" },
                PreGiveItemList = { new PgQuestRewardItem { Item_Key = "item_3004", RawStackSize = 2 } },
                QuestMidwayGiveItemList = { new PgQuestRewardItem { Item_Key = "item_3006" } },
                QuestRewardList =
                {
                    new PgQuestRewardItem { Item_Key = "item_3001" },
                    new PgQuestRewardItem { Item_Key = "item_3003", RawStackSize = 5 },
                    new PgQuestRewardAbility { Ability_Key = "ability_1002" },
                    new PgQuestRewardCombatXp { Xp = 500, RawLevel = 10 },
                    new PgQuestRewardCurrency { Amount = 100, Currency = Currency.Gold },
                    new PgQuestRewardEffect { Effect_Key = "effect_2003" },
                    new PgQuestRewardFavor { Favor = 200, FavorNpcLocation = Marna },
                    new PgQuestRewardLoreBook { LoreBook_Key = "lorebook_2" },
                    new PgQuestRewardPlayerTitle { PlayerTitle_Key = "title_1" },
                    new PgQuestRewardRecipe { Recipe_Key = "recipe_2" },
                    new PgQuestRewardSkillLevel { Skill_Key = "skill_Sword", Level = 15 },
                    new PgQuestRewardSkillXp { Skill_Key = "skill_Sword", Xp = 300 },
                },
                FollowUpQuestList = { "quest_2", "quest_3" },
                PrefaceText = "Marna looks worried.", MidwayText = "The caves are close.", SuccessText = "Marna thanks you warmly.",
                RawIsAutoPreface = true, RawIsAutoWrapUp = false, RawIsCancellable = true,
                GroupingName = QuestGroupingName.MainStory, RawVersion = 3,
            },
            new PgQuest
            {
                Key = "quest_2", ObjectName = "Ice for the Smith", ObjectIconId = 1002,
                Description = "Bring ice from the Frozen Lake so Marna can quench her blades.",
                KeywordList = { QuestKeyword.Repeatable }, QuestNpc = Marna, QuestCompleteNpc = Joe,
                DisplayedLocation = MapAreaName.FrozenLake, RawReuseTime = new TimeSpan(1, 2, 0, 0),
                QuestRequirementList =
                {
                    new PgQuestRequirementQuestCompleted { QuestList = { "quest_1" } },
                    new PgQuestRequirementQuestCompletedRecently { QuestList = { "quest_1", "quest_3" } },
                    new PgQuestRequirementAppearance { Appearance = Appearance.Human },
                    new PgQuestRequirementDisallowedRace { Race = Race.Goblin },
                    new PgQuestRequirementGeneralShape { Shape = "Humanoid" },
                    new PgQuestRequirementGuildQuestCompleted { Quest_Key = "quest_3" },
                    new PgQuestRequirementHangOutCompleted { HangOut = HangOut.TeaWithMarna },
                    new PgQuestRequirementInteractionFlagSet { InteractionFlag = InteractionFlag.MetMarna },
                    new PgQuestRequirementInteractionFlagUnset { InteractionFlag = InteractionFlag.OpenedVault },
                    new PgQuestRequirementIsLongtimeAnimal(),
                    new PgQuestRequirementIsWarden(),
                    new PgQuestRequirementRuntimeBehaviorRuleSet { Rule = "NoMountsOnIce" },
                    new PgQuestRequirementScriptAtomicMatches(),
                },
                QuestRewardList =
                {
                    new PgQuestRewardDispelFaeBombSporeBuff(),
                    new PgQuestRewardInteractionFlag { InteractionFlag = InteractionFlag.FishedAtLake },
                    new PgQuestRewardNamedLootProfile { NamedLootProfile = NamedLootProfile.FrozenChest },
                    new PgQuestRewardWorkOrderCurrency { Amount = 5, Currency = Currency.Tokens },
                },
                FollowUpQuestList = { "quest_3" },
                WorkOrderSkill_Key = "skill_IceMagic", GroupingName = QuestGroupingName.WorkOrders,
            },
            new PgQuest
            {
                Key = "quest_3", ObjectName = "Goblin Guild Hunt", ObjectIconId = 1003,
                Description = "The guild hunts the goblin chief together.",
                KeywordList = { QuestKeyword.Guild }, QuestNpc = Joe, RawIsGuildQuest = true, RawNumExpectedParticipants = 4,
                QuestRequirementList = { new PgQuestRequirementMinSkillLevel { Skill_Key = "skill_FireMagic", SkillLevel = 20 } },
                QuestRewardList =
                {
                    new PgQuestRewardGuildCredits { Credits = 50 },
                    new PgQuestRewardGuildXp { Xp = 25 },
                    new PgQuestRewardInteractionFlag { InteractionFlag = InteractionFlag.GoblinChiefDefeated },
                },
                GroupingName = QuestGroupingName.SideQuests,
            },
        };
    }
}
