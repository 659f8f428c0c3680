// Stand-in for the PgObjects game data library: invented sample effects.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Effects() => new PgObject[]
        {
            new PgEffect
            {
                Key = "effect_2001", ObjectName = "Burning", ObjectIconId = 401, RawIconId = 401,
                Description = "Takes <b>fire damage</b> every few seconds.", AbilityKeywordList = { AbilityKeyword.Fire, AbilityKeyword.Spell }, KeywordList = { EffectKeyword.Burn, EffectKeyword.Debuff },
                RawDuration = 12, RawStackingPriority = 3, StackingType = EffectStackingType.Stacks, SpewText = "Ouch, hot!",
                DisplayMode = EffectDisplayMode.Debuff, Particle = new() { Particle = EffectParticle.Flames, RawAoEColor = 0xFF6600, RawAoERange = 4.5f },
            },
            new PgEffect
            {
                Key = "effect_2002", ObjectName = "Frozen Solid", ObjectIconId = 402, RawIconId = 402,
                Description = "Cannot move until the ice melts.", AbilityKeywordList = { AbilityKeyword.Ice }, KeywordList = { EffectKeyword.Debuff },
                RawDuration = 5, StackingType = EffectStackingType.Replaces, DisplayMode = EffectDisplayMode.Debuff,
                Particle = new() { Particle = EffectParticle.Snowflakes, RawAoEColor = 0x66CCFF },
            },
            new PgEffect
            {
                Key = "effect_2003", ObjectName = "Regeneration", ObjectIconId = 403, RawIconId = 403,
                Description = "Heals a little every second.", AbilityKeywordList = { AbilityKeyword.Heal },
                RawDuration = 30, RawStackingPriority = 1, StackingType = EffectStackingType.Refreshes, DisplayMode = EffectDisplayMode.Buff,
                Particle = new() { Particle = EffectParticle.Sparkles, RawAoERange = 2 },
            },
        };
    }
}
