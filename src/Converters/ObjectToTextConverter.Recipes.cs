namespace Converters
{
    using PgObjects;
    using TextMaps = global::PgObjects.PgObjects.TextMaps;

    /// <summary>The texts of recipes, their costs and the result effects that have no members to show.</summary>
    public partial class ObjectToTextConverter
    {
        /// <summary>Xp: the skill XP a use gives, and the first use when it gives more; DropOff: the level above which it drops.</summary>
        public static string TextOf(PgRecipe value, string parameter) => parameter switch
        {
            "Xp" when value.RewardSkillXpFirstTime > value.RewardSkillXp => $"{value.RewardSkillXp} ({value.RewardSkillXpFirstTime} the first time)",
            "Xp" => $"{value.RewardSkillXp}",
            "DropOff" => value.RawRewardSkillXpDropOffLevel is int level ? $"XP drops above level {level}" : string.Empty,
            _ => value.ObjectName,
        };

        public static string TextOf(PgRecipeCost value, string parameter) => $"{value.Price} {TextMaps.CurrencyTextMap.GetValueOrDefault(value.Currency)}";

        public static string TextOf(PgRecipeResultBrewItem value, string parameter) => $"Brews a tier {value.Tier} drink";

        public static string TextOf(PgRecipeResultCraftedEquipment value, string parameter) => $"Crafts equipment with level {value.BoostLevel} treasure effects";

        public static string TextOf(PgRecipeResultEnhancedItem value, string parameter) => $"Enhances an item for the {TextMaps.ItemSlotTextMap.GetValueOrDefault(value.Slot)} slot";

        public static string TextOf(PgRecipeResultRepairItemDurability value, string parameter) => $"Repairs {value.RepairPercent}% of an item's durability";

        public static string TextOf(PgRecipeResultWaxItem value, string parameter) => $"Waxes an item against {value.Hits} hits";
    }
}
