// Stand-in for the PgObjects game data library: invented sample abilities. Together they set every kind of
// ability requirement.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Abilities() => new PgObject[]
        {
            new PgAbility
            {
                Key = "ability_1001", ObjectName = "Fire Bolt", ObjectIconId = 101,
                PvE = new() { RawMetabolismCost = 12 },
                DoTList =
                {
                    new() { DamagePerTick = 8, NumTicks = 5, Duration = 10, SpecialRuleList = { DoTSpecialRule.IfTargetAlive, DoTSpecialRule.CanCrit },
                        AttributesThatDeltaList = { "attribute_BOOST_FIRE", "attribute_MAX_HEALTH" }, AttributesThatModList = { "attribute_RESIST_COLD" } },
                },
                AmmoList = { new() { Keyword = ItemKeyword.Crystal, Count = 1 } },
                RequirementList =
                {
                    new PgAbilityRequirementTimeOfDay { MinHour = 6, MaxHour = 18 },
                    new PgAbilityRequirementDruidEventState { DisallowedState = "Dormant" },
                    new PgAbilityRequirementEquippedItemKeyword { Keyword = ItemKeyword.Staff, RawMinCount = 1 },
                    new PgAbilityRequirementRecipeKnown { Recipe_Key = "recipe_1" },
                    new PgAbilityRequirementHasInventorySpaceFor { Item_Key = "item_3004" },
                    new PgAbilityRequirementWeather { RawClearSky = true },
                    new PgAbilityRequirementMoonPhase { MoonPhase = MoonPhases.FullMoon },
                    new PgAbilityRequirementIsNotInCombat(),
                },
            },
            new PgAbility
            {
                Key = "ability_1002", ObjectName = "Ice Spear", ObjectIconId = 102,
                PvE = new() { RawMetabolismCost = 15 },
                DoTList = { new() { DamagePerTick = 4, NumTicks = 3, Duration = 6, SpecialRuleList = { DoTSpecialRule.IgnoresArmor }, AttributesThatDeltaList = { "attribute_RESIST_COLD" } } },
                RequirementList =
                {
                    new PgAbilityRequirementAppearance { Appearance = Appearance.Human },
                    new PgAbilityRequirementDisallowedItemKeyword { Keyword = ItemKeyword.Food },
                    new PgAbilityRequirementEffectKeywordUnset { Keyword = EffectKeyword.Burn },
                    new PgAbilityRequirementEntitiesNear { EntityTypeTag = ItemKeyword.GoblinPart, ErrorMsg = "Too few goblins nearby", RawDistance = 10, RawMinCount = 2 },
                    new PgAbilityRequirementEntityPhysicalState { AllowedStateList = { AllowedState.Standing, AllowedState.Swimming } },
                    new PgAbilityRequirementHasEffectKeyword { Keyword = AbilityKeyword.Ice, RawMinCount = 2 },
                    new PgAbilityRequirementInHotspot { Name = "Frozen Lake Shrine" },
                },
            },
            new PgAbility
            {
                Key = "ability_1003", ObjectName = "Healing Mist", ObjectIconId = 103,
                PvE = new() { RawMetabolismCost = 20 },
                AmmoList = { new() { Keyword = ItemKeyword.Potion, Count = 2 } },
                RequirementList =
                {
                    new PgAbilityRequirementInteractionFlagSet { InteractionFlag = InteractionFlag.MetMarna },
                    new PgAbilityRequirementInventoryItemKeyword { Keyword = ItemKeyword.Potion },
                    new PgAbilityRequirementIsFullMoon(),
                    new PgAbilityRequirementIsHardcore(),
                    new PgAbilityRequirementIsInGraveyard(),
                    new PgAbilityRequirementIsLongtimeAnimal(),
                    new PgAbilityRequirementIsLycanthrope(),
                },
            },
            new PgAbility
            {
                Key = "ability_1004", ObjectName = "Shield Bash", ObjectIconId = 104,
                PvE = new() { RawMetabolismCost = 5 },
                RequirementList =
                {
                    new PgAbilityRequirementIsNotGuest(),
                    new PgAbilityRequirementIsVegetarian(),
                    new PgAbilityRequirementIsVolunteerGuide(),
                    new PgAbilityRequirementNotInHotspot { Name = "Town Square" },
                    new PgAbilityRequirementPetCount { PetTypeTag = RecipeKeyword.Brewing },
                    new PgAbilityRequirementRecipeUsed { Recipe_Key = "recipe_2", RawMaxTimesUsed = 3 },
                    new PgAbilityRequirementHasHands(),
                },
            },
        };
    }
}
