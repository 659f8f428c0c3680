namespace Converters
{
    using PgObjects;
    using TextMaps = global::PgObjects.PgObjects.TextMaps;

    public partial class ObjectToTextConverter
    {
        /// <summary>"8 damage 5 times over 10 seconds".</summary>
        public static string TextOf(PgDoT value, string parameter)
            => $"{value.DamagePerTick} damage {value.NumTicks} times over {value.Duration} seconds";

        /// <summary>"1 x Crystal".</summary>
        public static string TextOf(PgAbilityAmmo value, string parameter)
            => $"{value.Count} x {TextMaps.ItemKeywordTextMap.GetValueOrDefault(value.Keyword, value.Keyword.ToString())}";
    }
}
