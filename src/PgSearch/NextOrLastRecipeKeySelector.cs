namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>Every recipe key of a list but the last is followed by a comma.</summary>
    public class NextOrLastRecipeKeySelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index < items.Count - 1 ? "NextRecipeKeyTemplate" : "LastRecipeKeyTemplate";
    }
}
