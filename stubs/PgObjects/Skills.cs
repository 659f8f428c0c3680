// Stand-in for the PgObjects game data library: what a skill shows (its XP table, reports and the rewards of
// its advancement levels).
namespace PgObjects
{
    public partial class PgSkill
    {
        public string Description { get; set; } = string.Empty;
        public List<string> ParentSkillList { get; set; } = new();
        public List<string> CompatibleCombatSkillList { get; set; } = new();
        public bool? RawSkipBonusLevelsIfSkillUnlearned { get; set; }
        public bool? RawIsCombatSkill { get; set; }
        public bool? RawAuxCombat { get; set; }
        public bool? RawIsFakeCombatSkill { get; set; }
        public bool? RawIsUmbrellaSkill { get; set; }
        public bool? RawHideWhenZero { get; set; }
        public bool? RawSkillLevelDisparityApplies { get; set; }
        public List<ItemKeyword> RecipeIngredientKeywordList { get; set; } = new();
        public int? RawGuestLevelCap { get; set; }
        public List<PgReport> ReportList { get; set; } = new();
        public PgXpTable XpTable { get; set; }
        public int? RawMaxBonusLevels { get; set; }
        public List<PgSkillAdvancement> SkillAdvancementList { get; set; } = new();
    }

    public class PgReport
    {
        public string Text { get; set; } = string.Empty;
    }

    public class PgXpTable
    {
        public XpTableEnum AsEnum { get; set; }
        public List<PgXpAmount> XpAmountList { get; set; } = new();
    }

    /// <summary>The XP to reach a level from the one before, and from level zero.</summary>
    public class PgXpAmount
    {
        public int Level { get; set; }
        public int Xp { get; set; }
        public int TotalXp { get; set; }
    }

    /// <summary>What a skill gives or says at one level, for one race only when RaceRestriction is set.</summary>
    public abstract class PgSkillAdvancement
    {
        public int Level { get; set; }
        public Race RaceRestriction { get; set; }
    }

    public class PgSkillAdvancementHint : PgSkillAdvancement { public string Hint { get; set; } = string.Empty; }
    public class PgSkillAdvancementNotes : PgSkillAdvancement { public string Text { get; set; } = string.Empty; }

    /// <summary>Reaching the level raises the level cap of another skill to LevelCap.</summary>
    public class PgSkillAdvancementLevelCapInteraction : PgSkillAdvancement
    {
        public string Skill_Key { get; set; }
        public int LevelCap { get; set; }
    }

    /// <summary>The newer layouts show one ability (Ability_Key), the older one the whole list.</summary>
    public class PgSkillAdvancementRewardAbility : PgSkillAdvancement
    {
        public List<string> Ability_Keys { get; set; } = new();
        public string Ability_Key => Ability_Keys.FirstOrDefault();
    }

    public class PgSkillAdvancementRewardAdvancement : PgSkillAdvancement { public PgAdvancementEffectAttribute EffectAttribute { get; set; } }
    public class PgSkillAdvancementRewardBonusLevel : PgSkillAdvancement { public string BonusLevelSkill_Key { get; set; } }
    public class PgSkillAdvancementRewardRecipe : PgSkillAdvancement { public string Recipe_Key { get; set; } }

    /// <summary>An attribute that an advancement raises (or lowers) by Value.</summary>
    public class PgAdvancementEffectAttribute
    {
        public string Attribute_Key { get; set; }
        public float Value { get; set; }
    }

    public enum XpTableEnum { Internal_None, TypicalCombatSkill, TypicalNoncombatSkill, SlowSkill }

    public static partial class PgObjects
    {
        public static partial class TextMaps
        {
            public static Dictionary<XpTableEnum, string> XpTableEnumTextMap { get; } = new()
            {
                [XpTableEnum.TypicalCombatSkill] = "Typical Combat Skill",
                [XpTableEnum.TypicalNoncombatSkill] = "Typical Non-Combat Skill",
                [XpTableEnum.SlowSkill] = "Slow Skill",
            };
        }
    }
}
