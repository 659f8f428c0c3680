// Stand-in for the PgObjects game data library: invented sample items.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Items() => new PgObject[]
        {
            new PgItem
            {
                Key = "item_3001", ObjectName = "Ice Sword", ObjectIconId = 501, RawIconId = 501, BestowTitle_Key = "title_2",
                KeywordTable = { [ItemKeyword.Sword] = new() { 10 }, [ItemKeyword.Weapon] = new() },
                Description = "A cold blade, <b>light</b> and sharp.", RawValue = 150.5f, EquipSlot = ItemSlot.MainHand,
                RawMaxStackSize = 1, RawMaxOnVendor = 2, RequiredAppearance = Appearance.Human, LintVendorNpc = WorkOrderSign.Marna,
                RawIsCrafted = true, RawAllowPrefix = true, RawAllowSuffix = false, RawCraftPoints = 40, RawCraftingTargetLevel = 20,
                EffectDescriptionList =
                {
                    new PgItemEffectAttribute { Attribute_Key = "attribute_RESIST_COLD", AttributeEffect = 10 },
                    new PgItemEffectSimple { Description = "Chills the target on a hit" },
                    new PgItemSkillLink { SkillTable = { ["skill_Sword"] = 10, ["skill_IceMagic"] = 5 } },
                },
                SkillRequirementTable = { ["skill_Sword"] = 15 },
                EquipAppearance = "Blade3H", DroppedAppearance = ItemDroppedAppearance.LootChest, ItemAppearanceSkin = AppearanceSkin.Steel,
                RawItemAppearanceColor = 0x4080FF, StockDyeList = { new() { Color = 0xC0C0C0, Name = "Silver" }, new() { Color = 0x1E90FF, Name = "Deep Blue" } },
                TSysProfile = Profile.Weapon, RawAttuneOnPickup = true,
            },
            new PgItem
            {
                Key = "item_3002", ObjectName = "Fire Staff", ObjectIconId = 502, BestowAbility_Key = "ability_1001",
                KeywordTable = { [ItemKeyword.Staff] = new(), [ItemKeyword.Weapon] = new() },
                Description = "A staff of red wood.", RawValue = 200, EquipSlot = ItemSlot.MainHand, RawDyeColor = 0xFF4500,
                SkillRequirementTable = { ["skill_FireMagic"] = 20, ["skill_Sword"] = 5 },
                EffectDescriptionList = { new PgItemEffectAttribute { Attribute_Key = "attribute_BOOST_FIRE", AttributeEffect = -2.5f } },
                MountedAppearance = "StaffOnBack", DynamicCraftingSummary = "Grows stronger with the crafter's skill", TSysProfile = Profile.Weapon,
            },
            new PgItem
            {
                Key = "item_3003", ObjectName = "Apple", ObjectIconId = 503,
                KeywordTable = { [ItemKeyword.Food] = new() { 5 }, [ItemKeyword.Fruit] = new() },
                Description = "A crisp red fruit.", RawValue = 2, RawMaxStackSize = 50, RawNumUses = 1, RawDestroyWhenUsedUp = true,
                RawIsTemporary = false, BehaviorList = { new() { UseVerb = "Eat", RawUseDelay = 2 } }, ItemAppearanceFood = AppearanceSkin.Red,
                FoodDesc = "Level 5 Snack",
            },
            new PgItem
            {
                Key = "item_3004", ObjectName = "Healing Potion", ObjectIconId = 504,
                KeywordTable = { [ItemKeyword.Potion] = new() },
                Description = "Restores health.", RawValue = 30, RawMaxCarryable = 10, RawNumUses = 3, RawIsSkillReqsDefaults = true,
                EffectDescriptionList = { new PgItemEffectAttribute { Attribute_Key = "attribute_MAX_HEALTH", AttributeEffect = 25 } },
                BehaviorList = { new() { UseVerb = "Drink" } }, BestowRecipeList = { "recipe_2", "recipe_1" },
                RecipeItemKeyList = { RecipeItemKey.Rarity_Common, RecipeItemKey.Rarity_Uncommon }, DroppedAppearance = ItemDroppedAppearance.LootBag,
                ItemAppearanceCork = AppearanceSkin.Wood, ItemAppearancePlate = AppearanceSkin.Glass, RawItemAppearanceSkinColor = 0x33CC66,
                LintVendorNpc = WorkOrderSign.Joe,
            },
            new PgItem
            {
                Key = "item_3005", ObjectName = "Goblin Ear", ObjectIconId = 505, BestowLoreBook_Key = "lorebook_2", BestowTitle_Key = "title_1",
                KeywordTable = { [ItemKeyword.GoblinPart] = new(), [ItemKeyword.Ingredient] = new() },
                Description = "A trophy of the hunt.", BestowQuest_Key = "quest_1", RawValue = 1, RawMaxStackSize = 20,
            },
            new PgItem
            {
                Key = "item_3006", ObjectName = "Iron Ingot", ObjectIconId = 506,
                KeywordTable = { [ItemKeyword.Metal] = new(), [ItemKeyword.Ingredient] = new() },
                Description = "A bar of smelted metal.", MacGuffinQuest_Key = "quest_2", RawValue = 12, RawMaxStackSize = 100, TSysProfile = Profile.Armor,
            },
        };
    }
}
