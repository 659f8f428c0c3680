// Stand-in for the PgObjects game data library: what an effect page shows.
namespace PgObjects
{
    public partial class PgEffect
    {
        public List<AbilityKeyword> AbilityKeywordList { get; set; } = new();
        public string Description { get; set; } = string.Empty;
        public EffectDisplayMode DisplayMode { get; set; }
        public PgEffectParticle Particle { get; set; }
        public int? RawDuration { get; set; }
        public int? RawIconId { get; set; }
        public int? RawStackingPriority { get; set; }
        public string SpewText { get; set; } = string.Empty;
        public EffectStackingType StackingType { get; set; }
    }

    /// <summary>The particle an effect shows, with its area colour and range.</summary>
    public class PgEffectParticle
    {
        public EffectParticle Particle { get; set; }
        public uint? RawAoEColor { get; set; }
        public uint AoEColor => RawAoEColor ?? 0;
        public float? RawAoERange { get; set; }

        public override string ToString() => PgObjects.TextMaps.EffectParticleTextMap.GetValueOrDefault(Particle, string.Empty);
    }

    public enum EffectDisplayMode { Internal_None, Effect, Buff, Debuff }
    public enum EffectParticle { Internal_None, Flames, Snowflakes, Sparkles }
    public enum EffectStackingType { Internal_None, Stacks, Refreshes, Replaces }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<EffectDisplayMode, string> EffectDisplayModeTextMap { get; } = new()
            {
                [EffectDisplayMode.Effect] = "Effect",
                [EffectDisplayMode.Buff] = "Buff",
                [EffectDisplayMode.Debuff] = "Debuff",
            };

            public static Dictionary<EffectParticle, string> EffectParticleTextMap { get; } = new()
            {
                [EffectParticle.Flames] = "Flames",
                [EffectParticle.Snowflakes] = "Snowflakes",
                [EffectParticle.Sparkles] = "Sparkles",
            };

            public static Dictionary<EffectStackingType, string> EffectStackingTypeTextMap { get; } = new()
            {
                [EffectStackingType.Stacks] = "Stacks",
                [EffectStackingType.Refreshes] = "Refreshes",
                [EffectStackingType.Replaces] = "Replaces",
            };
        }
    }
}
