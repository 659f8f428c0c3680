namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>The first result of each kind gets the template with the kind's heading.</summary>
    public class SearchResultFirstObjectTemplateSelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index == 0 || items[index - 1]?.GetType() != item?.GetType() ? "SearchResultFirstObjectTemplate" : "SearchResultNextObjectTemplate";
    }
}
