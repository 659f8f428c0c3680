// Stand-in for the PgObjects game data library: invented sample attributes.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Attributes() => new PgObject[]
        {
            new PgAttribute
            {
                Key = "attribute_BOOST_FIRE", ObjectName = "Fire Damage Boost", ObjectIconId = 201, Label = "Fire Damage",
                Tooltip = "Adds to the damage of fire attacks.", DisplayType = DisplayType.AsInt, RawIsHidden = false,
                RawDefaultValue = 0, DisplayRule = DisplayRule.IfNotZero, IconIdList = { 201, 1204 },
            },
            new PgAttribute
            {
                Key = "attribute_RESIST_COLD", ObjectName = "Cold Resistance", ObjectIconId = 202, Label = "Cold Resistance",
                Tooltip = "Lowers the damage taken from cold.", DisplayType = DisplayType.AsPercent, RawIsHidden = true,
                RawDefaultValue = 0.5f, DisplayRule = DisplayRule.Always, IconIdList = { 202 },
            },
            new PgAttribute
            {
                Key = "attribute_MAX_HEALTH", ObjectName = "Max Health", ObjectIconId = 203, Label = "Max Health",
                DisplayType = DisplayType.AsDelta, DisplayRule = DisplayRule.Never, IconIdList = { 203 },
            },
            new PgAttribute
            {
                Key = "attribute_VAULT_SLOTS", ObjectName = "Extra Vault Slots", ObjectIconId = 204, Label = "Vault Slots",
                DisplayType = DisplayType.AsInt, RawDefaultValue = 0, IconIdList = { 204 },
            },
        };
    }
}
