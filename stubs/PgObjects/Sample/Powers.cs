// Stand-in for the PgObjects game data library: invented sample powers.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Powers() => new PgObject[]
        {
            new PgPower
            {
                Key = "power_1", ObjectName = "Of Flames", ObjectIconId = 901, Prefix = "Blazing", Suffix = "of Flames",
                Skill_Key = "skill_FireMagic", SlotList = { ItemSlot.MainHand, ItemSlot.Ring }, RawIsUnavailable = false,
                TierList =
                {
                    new()
                    {
                        Level = 1, RawMinLevel = 10, RawMaxLevel = 30, MinRarity = RecipeItemKey.Rarity_Uncommon, RawSkillLevelPrereq = 15,
                        EffectList =
                        {
                            new PgPowerEffectAttribute { Attribute_Key = "attribute_BOOST_FIRE", AttributeEffect = 8, Skill_Key = "skill_FireMagic" },
                            new PgPowerEffectSimple { Description = "Fire spells leave the ground burning.", IconIdList = { 1204 } },
                        },
                    },
                    new()
                    {
                        Level = 2, RawMinLevel = 31, RawMaxLevel = 60, MinRarity = RecipeItemKey.Rarity_Rare,
                        EffectList = { new PgPowerEffectAttribute { Attribute_Key = "attribute_BOOST_FIRE", AttributeEffect = 15, Skill_Key = "skill_FireMagic" } },
                    },
                },
            },
            new PgPower
            {
                Key = "power_2", ObjectName = "Of the Glacier", ObjectIconId = 902, Suffix = "of the Glacier",
                Skill_Key = "skill_IceMagic", SlotList = { ItemSlot.Chest }, RawIsUnavailable = true,
                TierList =
                {
                    new()
                    {
                        Level = 1, RawMinLevel = 20, RawMaxLevel = 50, MinRarity = RecipeItemKey.Rarity_Common,
                        EffectList =
                        {
                            new PgPowerEffectAttribute { Attribute_Key = "attribute_RESIST_COLD", AttributeEffect = 0.1f },
                            new PgPowerEffectAttribute { Attribute_Key = "attribute_FROST_AURA", AttributeEffect = 3 },
                        },
                    },
                },
            },
        };
    }
}
