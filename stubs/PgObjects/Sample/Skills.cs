// Stand-in for the PgObjects game data library: invented sample skills.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Skills() => new PgObject[]
        {
            new PgSkill
            {
                Key = "skill_Sword", ObjectName = "Sword", ObjectIconId = 1201, Description = "Fighting with a blade in one hand.",
                ParentSkillList = { "skill_IceMagic" }, CompatibleCombatSkillList = { "skill_FireMagic", "skill_IceMagic" },
                RawSkipBonusLevelsIfSkillUnlearned = false, RawIsCombatSkill = true, RawAuxCombat = false, RawIsFakeCombatSkill = false,
                RawIsUmbrellaSkill = false, RawHideWhenZero = false, RawSkillLevelDisparityApplies = true,
                RecipeIngredientKeywordList = { ItemKeyword.Metal, ItemKeyword.Sword }, RawGuestLevelCap = 15, RawMaxBonusLevels = 5,
                ReportList = { new PgReport { Text = "Your sword arm feels stronger." }, new PgReport { Text = "You can parry a goblin's club." } },
                XpTable = XpTable(XpTableEnum.TypicalCombatSkill, 100),
                SkillAdvancementList =
                {
                    new PgSkillAdvancementRewardAbility { Level = 1, Ability_Keys = { "ability_1004" } },
                    new PgSkillAdvancementRewardRecipe { Level = 5, Recipe_Key = "recipe_1" },
                    new PgSkillAdvancementNotes { Level = 5, Text = "Swords no longer slip from your hand in the cold." },
                    new PgSkillAdvancementRewardAdvancement { Level = 10, EffectAttribute = new PgAdvancementEffectAttribute { Attribute_Key = "attribute_MAX_HEALTH", Value = 10 } },
                    new PgSkillAdvancementHint { Level = 10, Hint = "Train with Marna to learn more." },
                    new PgSkillAdvancementRewardBonusLevel { Level = 20, BonusLevelSkill_Key = "skill_Cooking", RaceRestriction = Race.Dwarf },
                    new PgSkillAdvancementLevelCapInteraction { Level = 25, Skill_Key = "skill_IceMagic", LevelCap = 30 },
                },
            },
            new PgSkill
            {
                Key = "skill_Cooking", ObjectName = "Cooking", ObjectIconId = 1202, Description = "Making food that heals and lasts.",
                ParentSkillList = { "skill_FireMagic" }, CompatibleCombatSkillList = { "skill_Sword" },
                RawSkipBonusLevelsIfSkillUnlearned = true, RawIsCombatSkill = false, RawAuxCombat = false, RawIsFakeCombatSkill = false,
                RawIsUmbrellaSkill = false, RawHideWhenZero = true,
                RecipeIngredientKeywordList = { ItemKeyword.Food, ItemKeyword.Fruit }, RawGuestLevelCap = 10, RawMaxBonusLevels = 3,
                ReportList = { new PgReport { Text = "Your stews smell better." } },
                XpTable = XpTable(XpTableEnum.TypicalNoncombatSkill, 50),
                SkillAdvancementList =
                {
                    new PgSkillAdvancementRewardRecipe { Level = 1, Recipe_Key = "recipe_2" },
                    new PgSkillAdvancementNotes { Level = 1, Text = "Elves taste every dish twice.", RaceRestriction = Race.Elf },
                    new PgSkillAdvancementRewardAbility { Level = 5, Ability_Keys = { "ability_1003" } },
                    new PgSkillAdvancementHint { Level = 10, Hint = "Ask Old Fisher Joe about fish stew." },
                },
            },
            new PgSkill
            {
                Key = "skill_IceMagic", ObjectName = "Ice Magic", ObjectIconId = 1203, Description = "Freezing foes and water alike.",
                ParentSkillList = { "skill_FireMagic" }, CompatibleCombatSkillList = { "skill_Sword" },
                RawSkipBonusLevelsIfSkillUnlearned = false, RawIsCombatSkill = true, RawAuxCombat = true, RawIsFakeCombatSkill = false,
                RawIsUmbrellaSkill = false, RawHideWhenZero = false,
                RecipeIngredientKeywordList = { ItemKeyword.Crystal }, RawGuestLevelCap = 20, RawMaxBonusLevels = 5,
                ReportList = { new PgReport { Text = "Frost gathers on your fingertips." } },
                XpTable = XpTable(XpTableEnum.TypicalCombatSkill, 100),
                SkillAdvancementList =
                {
                    new PgSkillAdvancementRewardAbility { Level = 1, Ability_Keys = { "ability_1002" } },
                    new PgSkillAdvancementRewardAdvancement { Level = 10, EffectAttribute = new PgAdvancementEffectAttribute { Attribute_Key = "attribute_RESIST_COLD", Value = 15 } },
                    new PgSkillAdvancementLevelCapInteraction { Level = 20, Skill_Key = "skill_Sword", LevelCap = 40 },
                },
            },
            new PgSkill
            {
                Key = "skill_FireMagic", ObjectName = "Fire Magic", ObjectIconId = 1204, Description = "Burning foes from afar.",
                ParentSkillList = { "skill_IceMagic" }, CompatibleCombatSkillList = { "skill_Sword", "skill_IceMagic" },
                RawSkipBonusLevelsIfSkillUnlearned = false, RawIsCombatSkill = true, RawAuxCombat = false, RawIsFakeCombatSkill = true,
                RawIsUmbrellaSkill = true, RawHideWhenZero = false,
                RecipeIngredientKeywordList = { ItemKeyword.Staff }, RawGuestLevelCap = 20, RawMaxBonusLevels = 10,
                ReportList = { new PgReport { Text = "Your fire burns hotter." } },
                XpTable = XpTable(XpTableEnum.SlowSkill, 200),
                SkillAdvancementList =
                {
                    new PgSkillAdvancementRewardAbility { Level = 1, Ability_Keys = { "ability_1001" } },
                    new PgSkillAdvancementRewardAdvancement { Level = 5, EffectAttribute = new PgAdvancementEffectAttribute { Attribute_Key = "attribute_BOOST_FIRE", Value = 5 } },
                    new PgSkillAdvancementRewardAdvancement { Level = 5, EffectAttribute = new PgAdvancementEffectAttribute { Attribute_Key = "attribute_RESIST_COLD", Value = -5 } },
                    new PgSkillAdvancementRewardBonusLevel { Level = 15, BonusLevelSkill_Key = "skill_Cooking" },
                },
            },
        };

        /// <summary>Ten levels, each costing step more XP than the one before.</summary>
        private static PgXpTable XpTable(XpTableEnum kind, int step)
        {
            var table = new PgXpTable { AsEnum = kind };
            for (int level = 1, total = 0; level <= 10; level++)
                table.XpAmountList.Add(new PgXpAmount { Level = level, Xp = level * step, TotalXp = total += level * step });
            return table;
        }
    }
}
