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
                QuestObjectiveList =
                {
                    new PgQuestObjectiveKill
                    {
                        Description = "Kill goblins", RawNumber = 10,
                        QuestObjectiveRequirementList =
                        {
                            new PgQuestObjectiveRequirementTimeOfDay { MinHour = 20, MaxHour = 4 },
                            new PgQuestObjectiveRequirementEquipmentSlotEmpty { Slot = ItemSlot.OffHand },
                            new PgQuestObjectiveRequirementAppearance { Appearance = Appearance.Human },
                        },
                    },
                    new PgQuestObjectiveKillElite { Description = "Defeat the goblin chief" },
                    new PgQuestObjectiveLootItem { Description = "Loot goblin ears", Item_Key = "item_3005", RawNumber = 5 },
                    new PgQuestObjectiveLootItemKeyword { Description = "Loot goblin parts", Keyword = ItemKeyword.GoblinPart, RawNumber = 3 },
                    new PgQuestObjectiveDeliver { Description = "Bring the ears to Marna", Item_Key = "item_3005", RawNumToDeliver = 5, DeliverNpc = Marna },
                    new PgQuestObjectiveBeAttacked { Description = "Survive goblin ambushes", AnatomySkill_Key = "skill_Sword", RawNumber = 3 },
                    new PgQuestObjectiveBury { Description = "Bury the fallen goblins", AnatomySkill_Key = "skill_Sword", RawNumber = 2 },
                    new PgQuestObjectiveUseAbility { Description = "Burn the goblin huts", Keyword = AbilityKeyword.Fire },
                    new PgQuestObjectiveUseAbilityOnTargets
                    {
                        Description = "Chill the goblin guards", Keyword = AbilityKeyword.Ice,
                        QuestObjectiveRequirement = new PgQuestObjectiveRequirementUseAbility { Keyword = AbilityKeyword.Shield },
                    },
                    new PgQuestObjectiveInteractionFlag { Description = "Hear of the chief's fall", InteractionFlag = InteractionFlag.GoblinChiefDefeated },
                    new PgQuestObjectiveInteractionFlag { Description = "Open the old vault", InteractionFlag = InteractionFlag.OpenedVault },
                    new PgQuestObjectiveMultipleInteractionFlags { Description = "Meet Marna and fish at the lake", InteractionFlagList = { InteractionFlag.MetMarna, InteractionFlag.FishedAtLake } },
                    new PgQuestObjectiveCompleteQuest { Description = "Join the guild hunt", TargetQuest_Key = "quest_3", MustCompleteEarlierObjectivesFirst = true },
                    new PgQuestObjectiveMeetRequirements { QuestRequirement = new PgQuestRequirementMinSkillLevel { Skill_Key = "skill_Sword", SkillLevel = 5 } },
                },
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
                QuestObjectiveList =
                {
                    new PgQuestObjectiveAngling { Description = "Catch fish under the ice", Item_Key = "item_3003", RawNumber = 2, AllowedFishingZone = AllowedFishingZone.Lake, FishConfig = FishConfig.BigFish },
                    new PgQuestObjectiveCollectItem { Description = "Collect ice swords", Item_Key = "item_3001", RawNumber = 2, QuestObjectiveRequirementList = { new PgQuestObjectiveRequirementAppearance { Appearance = Appearance.Human } } },
                    new PgQuestObjectiveCollectItemKeyword { Description = "Collect metal", Keyword = ItemKeyword.Metal, RawNumber = 4 },
                    new PgQuestObjectiveHarvestItem
                    {
                        Description = "Harvest apples", Item_Key = "item_3003", RawNumber = 6,
                        QuestObjectiveRequirementList =
                        {
                            new PgQuestObjectiveRequirementHangOutCompleted { HangOut = HangOut.FishingWithJoe },
                            new PgQuestObjectiveRequirementHasEffectKeyword { Keyword = EffectKeyword.Freeze },
                        },
                    },
                    new PgQuestObjectiveHarvestItemKeyword
                    {
                        Description = "Harvest fruit", Keyword = ItemKeyword.Fruit, RawNumber = 3,
                        QuestObjectiveRequirementList = { new PgQuestObjectiveRequirementPetCount { PetTypeTag = RecipeKeyword.Cooking, MinCount = 1, MaxCount = 2 } },
                    },
                    new PgQuestObjectiveHaveItem { Description = "Have an iron ingot", Item_Key = "item_3006" },
                    new PgQuestObjectiveHaveItemKeyword { Description = "Have a potion", Keyword = ItemKeyword.Potion, RawNumber = 2 },
                    new PgQuestObjectiveUseItem
                    {
                        Description = "Drink a healing potion", Item_Key = "item_3004",
                        QuestObjectiveRequirement = new PgQuestObjectiveRequirementHasEffectKeyword { Keyword = EffectKeyword.Regen },
                    },
                    new PgQuestObjectiveUseItemKeyword
                    {
                        Description = "Swing a weapon in the water", Keyword = ItemKeyword.Weapon, RawNumber = 3,
                        QuestObjectiveRequirement = new PgQuestObjectiveRequirementEntityPhysicalState { AllowedState = AllowedState.Swimming },
                    },
                    new PgQuestObjectiveUseRecipe { Description = "Forge two blades", Target = RecipeKeyword.Forging, ResultItemKeyword = ItemKeyword.Sword, Skill_Key = "skill_Sword", RawNumber = 2 },
                    new PgQuestObjectiveScriptedReceiveItem { Description = "Receive ice from Joe", Item_Key = "item_3001", DeliverNpc = Joe },
                    new PgQuestObjectiveGiveGift { Description = "Give Joe gifts", RawNumber = 3, RawMinFavorReceived = 10, RawMaxFavorReceived = 50 },
                    new PgQuestObjectiveTipPlayer { Description = "Tip a fellow fisher", MinAmount = 100 },
                },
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
                QuestObjectiveList =
                {
                    new PgQuestObjectiveGuildKill { Description = "Kill goblins as a guild", RawNumber = 20 },
                    new PgQuestObjectiveGuildGiveItem { Description = "Give iron ingots to the guild", Item_Key = "item_3006", RawNumber = 10, DeliverNpc = Joe },
                    new PgQuestObjectiveGuildGiveItemKeyword { Description = "Give food to the guild", Keyword = ItemKeyword.Food, RawNumber = 5, DeliverNpc = Joe },
                    new PgQuestObjectiveDruidKill { Description = "Hunt goblins in animal form", RawNumber = 4 },
                    new PgQuestObjectiveDruidScripted { Description = "Calm the forest spirits" },
                    new PgQuestObjectiveSayInChat { Description = "Shout the guild motto" },
                    new PgQuestObjectiveScriptAtomicInt { Description = "Light the beacons", RawNumber = 3 },
                    new PgQuestObjectiveScripted
                    {
                        Description = "Burn down the goblin gate", MustCompleteEarlierObjectivesFirst = true,
                        QuestObjectiveRequirement = new PgQuestObjectiveRequirementActiveCombatSkill { Skill_Key = "skill_FireMagic" },
                    },
                    new PgQuestObjectiveSpecial
                    {
                        Description = "Tame the goblin wolves", AnatomySkill_Key = "skill_Sword", RawNumber = 2, RawMaxAmount = 3,
                        QuestObjectiveRequirement = new PgQuestObjectiveRequirementAreaEventOff { AreaName = MapAreaName.GoblinCaves },
                    },
                    new PgQuestObjectiveUniqueSpecial { Description = "Find the hidden goblin idol" },
                    new PgQuestObjectiveUseAbilityOnTargets
                    {
                        Description = "Heal wounded hunters", Keyword = AbilityKeyword.Heal,
                        QuestObjectiveRequirement = new PgQuestObjectiveRequirementUseAbility { Keyword = AbilityKeyword.Spell },
                    },
                    new PgQuestObjectiveUseRecipe { Description = "Enchant the guild banner", Target = RecipeKeyword.Enchanting },
                },
            },
        };

        /// <summary>Abilities, effects and recipes with keywords, for the quest objectives that list them by keyword.</summary>
        public static IEnumerable<PgObject> QuestKeywordObjects() => new PgObject[]
        {
            new PgAbility { Key = "ability_7001", ObjectName = "Flame Strike", ObjectIconId = 7101, KeywordList = { AbilityKeyword.Fire, AbilityKeyword.Melee } },
            new PgAbility { Key = "ability_7002", ObjectName = "Frost Nova", ObjectIconId = 7102, KeywordList = { AbilityKeyword.Ice, AbilityKeyword.Spell } },
            new PgAbility { Key = "ability_7003", ObjectName = "Mending Light", ObjectIconId = 7103, KeywordList = { AbilityKeyword.Heal, AbilityKeyword.Spell } },
            new PgEffect { Key = "effect_7001", ObjectName = "Scorched", ObjectIconId = 7201, KeywordList = { EffectKeyword.Burn, EffectKeyword.Debuff } },
            new PgEffect { Key = "effect_7002", ObjectName = "Warm Glow", ObjectIconId = 7202, KeywordList = { EffectKeyword.Regen, EffectKeyword.Buff } },
            new PgRecipe { Key = "recipe_7001", ObjectName = "Forge Iron Dagger", ObjectIconId = 7301, KeywordList = { RecipeKeyword.Forging } },
            new PgRecipe { Key = "recipe_7002", ObjectName = "Forge Iron Blade", ObjectIconId = 7302, KeywordList = { RecipeKeyword.Forging } },
            new PgRecipe { Key = "recipe_7003", ObjectName = "Bake Apple Pie", ObjectIconId = 7303, KeywordList = { RecipeKeyword.Cooking } },
        };
    }
}
