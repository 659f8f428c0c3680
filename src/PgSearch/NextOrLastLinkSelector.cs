namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>Every link but the last is followed by a separator.</summary>
    public class NextOrLastLinkSelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index < items.Count - 1 ? "NextLinkTemplate" : "LastLinkTemplate";
    }
}
