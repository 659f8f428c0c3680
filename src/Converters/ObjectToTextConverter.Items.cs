namespace Converters
{
    using System.Globalization;
    using PgObjects;

    public partial class ObjectToTextConverter
    {
        /// <summary>The verb of the item's use, and how long it takes when that is known: "Eat, takes 2 s".</summary>
        public static string TextOf(PgItemBehavior value, string parameter)
            => value.RawUseDelay is float delay ? $"{value.UseVerb}, takes {delay.ToString(CultureInfo.CurrentCulture)} s" : value.UseVerb;

        /// <summary>The attribute's name (its key when it is unknown) and the signed change: "Max Health +25".</summary>
        public static string TextOf(PgItemEffectAttribute value, string parameter)
            => $"{(KeyToObjectConverter.Find(value.Attribute_Key, "AttributeObjects") as PgObject)?.ObjectName ?? value.Attribute_Key} "
                + value.AttributeEffect.ToString("+0.##;-0.##;0", CultureInfo.CurrentCulture);
    }
}
