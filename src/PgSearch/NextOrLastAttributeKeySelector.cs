namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>Every attribute link of a list but the last is followed by a comma.</summary>
    public class NextOrLastAttributeKeySelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index < items.Count - 1 ? "NextAttributeKeyTemplate" : "LastAttributeKeyTemplate";
    }
}
