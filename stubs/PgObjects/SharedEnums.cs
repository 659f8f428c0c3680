// Stand-in for the PgObjects game data library: the enums that several kinds of objects share, and their text maps.
namespace PgObjects
{
    public enum ItemKeyword { Internal_None, Sword, Staff, Weapon, Food, Fruit, Potion, Metal, GoblinPart, Ingredient, Crystal }
    public enum AbilityKeyword { Internal_None, Fire, Ice, Heal, Melee, Shield, Spell }
    public enum EffectKeyword { Internal_None, Burn, Freeze, Regen, Debuff, Buff }
    public enum RecipeKeyword { Internal_None, Forging, Brewing, Cooking, Enchanting }
    public enum InteractionFlag { Internal_None, MetMarna, FishedAtLake, GoblinChiefDefeated, OpenedVault }
    public enum MapAreaName { Internal_None, FrozenLake, GoblinCaves, Town, Forest }
    public enum Race { Internal_None, Human, Elf, Dwarf, Goblin }
    public enum Favor { Internal_None, Neutral, Comfortable, Friends, CloseFriends, BestFriends, LikeFamily }
    public enum Appearance { Internal_None, Human, Cow, Deer, Pig }
    public enum MoonPhases { Internal_None, NewMoon, WaxingCrescent, FullMoon, WaningCrescent }
    public enum ItemSlot { Internal_None, MainHand, OffHand, Head, Chest, Legs, Feet, Ring }
    public enum RecipeItemKey { Internal_None, Rarity_Common, Rarity_Uncommon, Rarity_Rare, Rarity_Epic, Rarity_Legendary }
    public enum Currency { Internal_None, Gold, GuildCredits, Tokens }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<ItemKeyword, string> ItemKeywordTextMap { get; } = new()
            {
                [ItemKeyword.Sword] = "Sword",
                [ItemKeyword.Staff] = "Staff",
                [ItemKeyword.Weapon] = "Weapon",
                [ItemKeyword.Food] = "Food",
                [ItemKeyword.Fruit] = "Fruit",
                [ItemKeyword.Potion] = "Potion",
                [ItemKeyword.Metal] = "Metal",
                [ItemKeyword.GoblinPart] = "Goblin Part",
                [ItemKeyword.Ingredient] = "Ingredient",
                [ItemKeyword.Crystal] = "Crystal",
            };

            public static Dictionary<AbilityKeyword, string> AbilityKeywordTextMap { get; } = new()
            {
                [AbilityKeyword.Fire] = "Fire",
                [AbilityKeyword.Ice] = "Ice",
                [AbilityKeyword.Heal] = "Heal",
                [AbilityKeyword.Melee] = "Melee",
                [AbilityKeyword.Shield] = "Shield",
                [AbilityKeyword.Spell] = "Spell",
            };

            public static Dictionary<EffectKeyword, string> EffectKeywordTextMap { get; } = new()
            {
                [EffectKeyword.Burn] = "Burn",
                [EffectKeyword.Freeze] = "Freeze",
                [EffectKeyword.Regen] = "Regen",
                [EffectKeyword.Debuff] = "Debuff",
                [EffectKeyword.Buff] = "Buff",
            };

            public static Dictionary<RecipeKeyword, string> RecipeKeywordTextMap { get; } = new()
            {
                [RecipeKeyword.Forging] = "Forging",
                [RecipeKeyword.Brewing] = "Brewing",
                [RecipeKeyword.Cooking] = "Cooking",
                [RecipeKeyword.Enchanting] = "Enchanting",
            };

            public static Dictionary<InteractionFlag, string> InteractionFlagTextMap { get; } = new()
            {
                [InteractionFlag.MetMarna] = "Met Marna",
                [InteractionFlag.FishedAtLake] = "Fished At Lake",
                [InteractionFlag.GoblinChiefDefeated] = "Goblin Chief Defeated",
                [InteractionFlag.OpenedVault] = "Opened Vault",
            };

            public static Dictionary<MapAreaName, string> MapAreaNameTextMap { get; } = new()
            {
                [MapAreaName.FrozenLake] = "Frozen Lake",
                [MapAreaName.GoblinCaves] = "Goblin Caves",
                [MapAreaName.Town] = "Town",
                [MapAreaName.Forest] = "Forest",
            };

            public static Dictionary<Race, string> RaceTextMap { get; } = new()
            {
                [Race.Human] = "Human",
                [Race.Elf] = "Elf",
                [Race.Dwarf] = "Dwarf",
                [Race.Goblin] = "Goblin",
            };

            public static Dictionary<Favor, string> FavorTextMap { get; } = new()
            {
                [Favor.Neutral] = "Neutral",
                [Favor.Comfortable] = "Comfortable",
                [Favor.Friends] = "Friends",
                [Favor.CloseFriends] = "Close Friends",
                [Favor.BestFriends] = "Best Friends",
                [Favor.LikeFamily] = "Like Family",
            };

            public static Dictionary<Appearance, string> AppearanceTextMap { get; } = new()
            {
                [Appearance.Human] = "Human",
                [Appearance.Cow] = "Cow",
                [Appearance.Deer] = "Deer",
                [Appearance.Pig] = "Pig",
            };

            public static Dictionary<MoonPhases, string> MoonPhasesTextMap { get; } = new()
            {
                [MoonPhases.NewMoon] = "New Moon",
                [MoonPhases.WaxingCrescent] = "Waxing Crescent",
                [MoonPhases.FullMoon] = "Full Moon",
                [MoonPhases.WaningCrescent] = "Waning Crescent",
            };

            public static Dictionary<ItemSlot, string> ItemSlotTextMap { get; } = new()
            {
                [ItemSlot.MainHand] = "Main Hand",
                [ItemSlot.OffHand] = "Off Hand",
                [ItemSlot.Head] = "Head",
                [ItemSlot.Chest] = "Chest",
                [ItemSlot.Legs] = "Legs",
                [ItemSlot.Feet] = "Feet",
                [ItemSlot.Ring] = "Ring",
            };

            public static Dictionary<RecipeItemKey, string> RecipeItemKeyTextMap { get; } = new()
            {
                [RecipeItemKey.Rarity_Common] = "Rarity Common",
                [RecipeItemKey.Rarity_Uncommon] = "Rarity Uncommon",
                [RecipeItemKey.Rarity_Rare] = "Rarity Rare",
                [RecipeItemKey.Rarity_Epic] = "Rarity Epic",
                [RecipeItemKey.Rarity_Legendary] = "Rarity Legendary",
            };

            public static Dictionary<Currency, string> CurrencyTextMap { get; } = new()
            {
                [Currency.Gold] = "Gold",
                [Currency.GuildCredits] = "Guild Credits",
                [Currency.Tokens] = "Tokens",
            };
        }
    }
}
