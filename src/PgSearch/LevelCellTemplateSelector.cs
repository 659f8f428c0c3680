namespace PgSearch
{
    using System.Collections.Generic;
    using System.Windows.Controls;
    using global::PgObjects;

    /// <summary>A level is shown once: a row of the same level as the row above it has an empty level cell.</summary>
    public class LevelCellTemplateSelector : DataTemplateSelector
    {
        public override string SelectTemplate(object item, int index, IReadOnlyList<object> items)
            => index > 0 && item is PgSkillAdvancement advancement && items[index - 1] is PgSkillAdvancement previous && previous.Level == advancement.Level
                ? "EmptyCellTemplate" : "LevelCellTemplate";
    }
}
