namespace Converters
{
    using System.Globalization;
    using PgObjects;

    public partial class ObjectToTextConverter
    {
        /// <summary>An NPC that is not in the NPC table goes by its name.</summary>
        public static string TextOf(PgNpcLocation value, string parameter) => value.NpcName;

        public static string TextOf(PgNpcPreference value, string parameter)
            => (value.Value < 0 ? "Dislikes " : "Likes ") + global::PgObjects.PgObjects.TextMaps.ItemKeywordTextMap.GetValueOrDefault(value.Keyword, value.Keyword.ToString());

        public static string TextOf(PgNpcBarterItem value, string parameter) => "x" + value.Count.ToString(CultureInfo.InvariantCulture);
    }
}
