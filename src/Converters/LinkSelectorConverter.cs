/*
 * Filters a mixed list of game objects down to one kind, chosen by a one-letter parameter, and
 * sorts what is left by name ignoring case. LinkSelectorToVisibilityConverter reuses Select to
 * test whether anything remains.
 */
namespace Converters
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>The objects of a link list that are of the kind the parameter's letter names, by name.</summary>
    public class LinkSelectorConverter : OneWayConverter
    {
        /// <summary>
        /// Maps each letter to an object type. A letter not in the table, or a parameter that is
        /// not a string, selects nothing.
        /// </summary>
        private static readonly Dictionary<string, Type> Kinds = new()
        {
            ["A"] = typeof(PgAbility),
            ["T"] = typeof(PgAttribute),
            ["D"] = typeof(PgDirectedGoal),
            ["E"] = typeof(PgEffect),
            ["I"] = typeof(PgItem),
            ["L"] = typeof(PgLoreBook),
            ["N"] = typeof(PgNpc),
            ["P"] = typeof(PgPlayerTitle),
            ["W"] = typeof(PgPower),
            ["Q"] = typeof(PgQuest),
            ["R"] = typeof(PgRecipe),
            ["S"] = typeof(PgSkill),
            ["V"] = typeof(PgStorageVault),
        };

        /// <summary>
        /// A null or non-enumerable list gives a new empty list, so callers can read Count without
        /// a null check.
        /// </summary>
        public static List<PgObject> Select(object linkList, object letter)
            => (linkList as IEnumerable)?.OfType<PgObject>()
                .Where(item => Kinds.TryGetValue(letter as string ?? string.Empty, out var kind) && kind.IsInstanceOfType(item))
                .OrderBy(item => item.ObjectName, StringComparer.OrdinalIgnoreCase).ToList() ?? new List<PgObject>();

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Select(value, parameter);
    }
}
