namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>The first requirement of an "or" list stands alone, each next one is preceded by "or".</summary>
    public class QuestFirstObjectTemplateSelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index == 0 ? "QuestFirstObjectTemplate" : "QuestNextObjectTemplate";
    }
}
