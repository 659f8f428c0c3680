// Stand-in for the PgObjects game data library: invented sample recipes, with the few items that only they use.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Recipes() => new PgObject[]
        {
            new PgRecipe
            {
                Key = "recipe_1", ObjectName = "Forge Ice Sword", ObjectIconId = 1101, Description = "Forge a blade of iron and enchanted ice.",
                Skill_Key = "skill_Sword", RawSkillLevelReq = 20, PrereqRecipe_Key = "recipe_2",
                ProtoResultItemList = { new PgRecipeItem { Item_Key = "item_3001" } },
                IngredientList =
                {
                    new PgRecipeItem { Item_Key = "item_3006", RawStackSize = 3 },
                    new PgRecipeItem { Item_Key = "item_3102", RawDurabilityConsumed = 2.5f },
                    new PgRecipeItem { ItemKeyList = { ItemKeyword.Crystal }, Description = "Any crystal", RawChanceToConsume = 50 },
                },
                RewardSkillXp = 50, RewardSkillXpFirstTime = 200, RawRewardSkillXpDropOffLevel = 40,
                ResultItemList = { new PgRecipeItem { Item_Key = "item_3001", RawAttuneToCrafter = true, RawPercentChance = 100 } },
                ResultEffectList =
                {
                    new PgRecipeResultCraftSimpleTSysItem { Item_Key = "item_3001" },
                    new PgRecipeResultCraftedEquipment { BoostLevel = 3 },
                    new PgRecipeResultEnhancedItem { Slot = ItemSlot.MainHand },
                    new PgRecipeResultExtractAugment { Augment = Augment.IceDamage, MinLevel = 10, MaxLevel = 30, Skill_Key = "skill_IceMagic" },
                    new PgRecipeResultGiveTSysItem { Item_Key = "item_3002" },
                    new PgRecipeResultRepairItemDurability { RepairPercent = 25 },
                    new PgRecipeResultWaxItem { Hits = 40 },
                    new PgRecipeResultTransmogItemAppearance(),
                    new PgRecipeResultSendItemToSaddlebag(),
                    new PgRecipeResultRecipeEffect { Effect = RecipeEffect.ImbueIce },
                    new PgRecipeResultCraftingResetItem(),
                    new PgRecipeResultAddShamanicPower { Slot = ShamanicSlotPower.HeadPower, Tier = 2 },
                },
                CostList = { new PgRecipeCost { Currency = Currency.Gold, Price = 100 } },
                RawResetTime = TimeSpan.FromHours(1), KeywordList = { RecipeKeyword.Forging },
                OtherRequirementList = { new PgAbilityRequirementIsNotInCombat(), new PgAbilityRequirementRecipeKnown { Recipe_Key = "recipe_2" } },
                SourceList =
                {
                    new PgSourceTraining { Npc = new PgNpcLocation { Npc_Key = "npc_Marna", NpcName = "Marna the Smith" } },
                    new PgSourceAutomaticFromSkill { Skill_Key = "skill_Sword" },
                    new PgSourceQuest { Quest_Key = "quest_2" },
                },
                RequiredAttributeNonZero_Key = "attribute_RESIST_COLD", SortSkill_Key = "skill_Sword", RewardSkill_Key = "skill_IceMagic",
                RawRewardAllowBonusXp = true, SharesResetTimerWith_Key = "recipe_2", ItemMenuLabel = "Forge Ice", RecipeItemKeyword = ItemKeyword.Sword,
                RawIsItemMenuKeywordReqSufficient = false, ItemMenuCategory = "Weapons", RawItemMenuCategoryLevel = 2, RawNumResultItems = 1,
                ActionLabel = RecipeAction.Forge, RawUsageDelay = 3.5f, UsageDelayMessage = "Forging the blade...", UsageAnimation = RecipeUsageAnimation.Hammering,
                UsageAnimationEnd = "HammerDone", DyeColor = 0x3399FF, ValidationIngredientKeywordList = { ItemKeyword.Metal }, RawMaxUses = 10,
                Particle = new PgRecipeParticle { Particle = RecipeParticle.Sparks, RawColor0 = 0xFF8800, RawColor1 = 0xFFFF00, RawLightColor = 0xFFCC00 },
                LoopParticle = new PgRecipeParticle { Particle = RecipeParticle.Frost, RawColor0 = 0x99CCFF },
            },
            new PgRecipe
            {
                Key = "recipe_2", ObjectName = "Brew Healing Potion", ObjectIconId = 1102, Description = "Brew a potion that mends wounds.",
                Skill_Key = "skill_Cooking", RawSkillLevelReq = 5, PrereqRecipe_Key = "recipe_1",
                ProtoResultItemList = { new PgRecipeItem { Item_Key = "item_3004" } },
                IngredientList =
                {
                    new PgRecipeItem { ItemKeyList = { ItemKeyword.Food, ItemKeyword.Fruit }, Description = "Fruit", RawStackSize = 2 },
                    new PgRecipeItem { Item_Key = "item_3005", RawChanceToConsume = 25 },
                    new PgRecipeItem { ItemKeyList = { ItemKeyword.Potion, ItemKeyword.Metal }, Description = "Quicksilver" },
                },
                RewardSkillXp = 30, RewardSkillXpFirstTime = 30, RawRewardSkillXpDropOffLevel = 15,
                ResultItemList = { new PgRecipeItem { Item_Key = "item_3004", RawStackSize = 2, RawPercentChance = 90, RawAttuneToCrafter = false } },
                ResultEffectList =
                {
                    new PgRecipeResultBrewItem { Tier = 2 },
                    new PgRecipeResultConsumeItemUses { ConsumedUse = 1, Keyword = ItemKeyword.Ingredient },
                    new PgRecipeResultEffectWithTier { Keyword = EffectKeyword.Regen, Tier = 3 },
                    new PgRecipeResultDeltaFairyEnergy { Delta = 20 },
                    new PgRecipeResultAdjustRecipeReuseTime { RawAdjustedReuseTime = TimeSpan.FromHours(2), MoonPhase = MoonPhases.FullMoon },
                    new PgRecipeResultRaiseMaxTempestRaiseEnergy { RaiseEnergy = 5 },
                    new PgRecipeResultPolymorph { Color = "White" },
                    new PgRecipeResultSpawnPremonition { Duration = 30 },
                    new PgRecipeResultSpawnMonster(),
                    new PgRecipeResultTeleport { Area = MapAreaName.FrozenLake, Other = "the old pier" },
                    new PgRecipeResultCreateMiningSurvey { Item_Key = "item_3103" },
                },
                CostList = { new PgRecipeCost { Currency = Currency.Tokens, Price = 5 }, new PgRecipeCost { Currency = Currency.Gold, Price = 20 } },
                RawResetTime = TimeSpan.FromMinutes(30), KeywordList = { RecipeKeyword.Brewing, RecipeKeyword.Cooking },
                SourceList =
                {
                    new PgSourceGift { Npc = new PgNpcLocation { Npc_Key = "npc_Joe", NpcName = "Old Fisher Joe" } },
                    new PgSourceHangOut { Npc = new PgNpcLocation { Npc_Key = "npc_Joe", NpcName = "Old Fisher Joe" }, RawHangOut = 12 },
                    new PgSourceEffect { Effect_Key = "effect_2003" },
                    new PgSourceLearnAbility(),
                    new PgSourceRecipe { Recipe_Key = "recipe_1" },
                    new PgSourceItem { Item_Key = "item_3004" },
                },
                RequiredAttributeNonZero_Key = "attribute_MAX_HEALTH", SortSkill_Key = "skill_Cooking", RewardSkill_Key = "skill_Cooking",
                RawRewardAllowBonusXp = false, SharesResetTimerWith_Key = "recipe_1", ItemMenuLabel = "Brew", RecipeItemKeyword = ItemKeyword.Potion,
                RawIsItemMenuKeywordReqSufficient = true, ItemMenuCategory = "Potions", RawItemMenuCategoryLevel = 1, RawNumResultItems = 2,
                ActionLabel = RecipeAction.Brew, RawUsageDelay = 5, UsageDelayMessage = "Stirring the brew...", UsageAnimation = RecipeUsageAnimation.Stirring,
                UsageAnimationEnd = "StirDone", DyeColor = 0xCC3333, ValidationIngredientKeywordList = { ItemKeyword.Food, ItemKeyword.GoblinPart }, RawMaxUses = 50,
                Particle = new PgRecipeParticle { Particle = RecipeParticle.Steam, RawColor0 = 0xEEEEEE, RawLightColor = 0xFF6666 },
                LoopParticle = new PgRecipeParticle { Particle = RecipeParticle.Steam, RawColor1 = 0xCCCCCC },
            },
            new PgItem { Key = "item_3101", ObjectName = "Frost Crystal", ObjectIconId = 1151, KeywordTable = { [ItemKeyword.Crystal] = new(), [ItemKeyword.Ingredient] = new() } },
            new PgItem { Key = "item_3102", ObjectName = "Smith's Hammer", ObjectIconId = 1152 },
            new PgItem { Key = "item_3103", ObjectName = "Frozen Lake Survey", ObjectIconId = 1153 },
        };
    }
}
