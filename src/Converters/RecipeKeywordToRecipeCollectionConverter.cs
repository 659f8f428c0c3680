/*
 * Lists every loaded recipe whose keyword list contains the bound keyword, sorted by name ignoring
 * case.
 */
namespace Converters
{
    using System;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>The recipes that carry a keyword, by name.</summary>
    public class RecipeKeywordToRecipeCollectionConverter : OneWayConverter
    {
        /// <summary>
        /// A value that is not a RecipeKeyword fails the test for each recipe, so it gives an empty
        /// list rather than null.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => global::PgObjects.PgObjects.RecipeObjects.Values
                .Where(recipe => value is RecipeKeyword keyword && recipe.KeywordList.Contains(keyword))
                .OrderBy(recipe => recipe.ObjectName, StringComparer.OrdinalIgnoreCase).ToList();
    }
}
