/*
 * Maps an object's runtime type name to a plural heading, for grouping search results.
 */
namespace Converters
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>The heading of an object's kind, as the search results show it.</summary>
    public class ObjectToTypeNameConverter : OneWayConverter
    {
        /// <summary>
        /// The keys are bare class names without a namespace, so a subclass goes by its own name
        /// and falls through to the fallback.
        /// </summary>
        private static readonly Dictionary<string, string> TypeNames = new()
        {
            ["PgAbility"] = "Abilities",
            ["PgAttribute"] = "Attributes",
            ["PgDirectedGoal"] = "Goals",
            ["PgEffect"] = "Effects",
            ["PgItem"] = "Items",
            ["PgLoreBook"] = "Lore Books",
            ["PgNpc"] = "NPC",
            ["PgPlayerTitle"] = "Player Titles",
            ["PgPower"] = "Powers",
            ["PgQuest"] = "Quests",
            ["PgRecipe"] = "Recipes",
            ["PgSkill"] = "Skills",
            ["PgStorageVault"] = "Storage Vaults",
        };

        /// <summary>
        /// An unlisted type shows its class name as it is; a PgRecipeCost, for example, shows
        /// "PgRecipeCost". Null gives empty text.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value == null ? string.Empty : TypeNames.GetValueOrDefault(value.GetType().Name, value.GetType().Name);
    }
}
