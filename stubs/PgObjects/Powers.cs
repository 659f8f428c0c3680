// Stand-in for the PgObjects game data library: what a power page shows, tier by tier.
namespace PgObjects
{
    public partial class PgPower
    {
        public string Prefix { get; set; } = string.Empty;
        public string Suffix { get; set; } = string.Empty;
        public bool? RawIsUnavailable { get; set; }
        public string Skill_Key { get; set; }
        public List<ItemSlot> SlotList { get; set; } = new();
        public List<PgPowerTier> TierList { get; set; } = new();
    }

    public class PgPowerTier
    {
        public List<PgPowerEffect> EffectList { get; set; } = new();
        public int Level { get; set; }
        public RecipeItemKey MinRarity { get; set; }
        public int? RawMaxLevel { get; set; }
        public int? RawMinLevel { get; set; }
        public int? RawSkillLevelPrereq { get; set; }
    }

    public abstract class PgPowerEffect
    {
    }

    /// <summary>An attribute changed by an amount, while a skill is active when one is named.</summary>
    public class PgPowerEffectAttribute : PgPowerEffect
    {
        public string Attribute_Key { get; set; }
        public float AttributeEffect { get; set; }
        public string Skill_Key { get; set; }
    }

    public class PgPowerEffectSimple : PgPowerEffect
    {
        public string Description { get; set; } = string.Empty;
        public List<int> IconIdList { get; set; } = new();
    }
}
