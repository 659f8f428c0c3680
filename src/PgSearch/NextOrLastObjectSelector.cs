namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>Every object of a list but the last is followed by a gap.</summary>
    public class NextOrLastObjectSelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index < items.Count - 1 ? "NextObjectTemplate" : "LastObjectTemplate";
    }
}
