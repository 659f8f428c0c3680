namespace Converters
{
    using PgObjects;

    /// <summary>The texts of skill advancements: the race they are kept for, and what a level cap interaction does.</summary>
    public partial class ObjectToTextConverter
    {
        public static string TextOf(PgSkillAdvancement value, string parameter)
            => parameter == "RaceRestriction" && value.RaceRestriction != Race.Internal_None
                ? $"({(global::PgObjects.PgObjects.TextMaps.RaceTextMap[value.RaceRestriction])} only)"
                : string.Empty;

        public static string TextOf(PgSkillAdvancementLevelCapInteraction value, string parameter)
            => parameter == null ? $"Level cap raised to {value.LevelCap} for" : TextOf((PgSkillAdvancement)value, parameter);
    }
}
