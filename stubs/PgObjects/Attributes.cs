// Stand-in for the PgObjects game data library: what an attribute page shows.
namespace PgObjects
{
    public partial class PgAttribute
    {
        public DisplayRule DisplayRule { get; set; }
        public DisplayType DisplayType { get; set; }
        public List<int> IconIdList { get; set; } = new();
        public string Label { get; set; } = string.Empty;
        public float? RawDefaultValue { get; set; }
        public bool? RawIsHidden { get; set; }
        public string Tooltip { get; set; } = string.Empty;
    }

    public enum DisplayRule { Internal_None, Always, IfNotZero, Never }
    public enum DisplayType { Internal_None, AsInt, AsPercent, AsDelta }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<DisplayRule, string> DisplayRuleTextMap { get; } = new()
            {
                [DisplayRule.Always] = "Always",
                [DisplayRule.IfNotZero] = "If Not Zero",
                [DisplayRule.Never] = "Never",
            };

            public static Dictionary<DisplayType, string> DisplayTypeTextMap { get; } = new()
            {
                [DisplayType.AsInt] = "As Integer",
                [DisplayType.AsPercent] = "As Percent",
                [DisplayType.AsDelta] = "As Delta",
            };
        }
    }
}
