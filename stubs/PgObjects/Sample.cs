// Stand-in for the PgObjects game data library: a small sample of invented game objects that link to each other.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Objects() => new PgObject[]
        {
            new PgAbility { Key = "ability_1001", ObjectName = "Fire Bolt", ObjectIconId = 101 },
            new PgAbility { Key = "ability_1002", ObjectName = "Ice Spear", ObjectIconId = 102 },
            new PgAbility { Key = "ability_1003", ObjectName = "Healing Mist", ObjectIconId = 103 },
            new PgAbility { Key = "ability_1004", ObjectName = "Shield Bash", ObjectIconId = 104 },
            new PgAttribute { Key = "attribute_BOOST_FIRE", ObjectName = "Fire Damage Boost", ObjectIconId = 201 },
            new PgAttribute { Key = "attribute_RESIST_COLD", ObjectName = "Cold Resistance", ObjectIconId = 202 },
            new PgAttribute { Key = "attribute_MAX_HEALTH", ObjectName = "Max Health", ObjectIconId = 203 },
            new PgDirectedGoal { Key = "goal_1", ObjectName = "Explore the Frozen Lake", ObjectIconId = 301 },
            new PgDirectedGoal { Key = "goal_2", ObjectName = "Defeat the Goblin Chief", ObjectIconId = 302 },
            new PgEffect { Key = "effect_2001", ObjectName = "Burning", ObjectIconId = 401 },
            new PgEffect { Key = "effect_2002", ObjectName = "Frozen Solid", ObjectIconId = 402 },
            new PgEffect { Key = "effect_2003", ObjectName = "Regeneration", ObjectIconId = 403 },
            new PgItem { Key = "item_3001", ObjectName = "Ice Sword", ObjectIconId = 501, BestowTitle_Key = "title_2" },
            new PgItem { Key = "item_3002", ObjectName = "Fire Staff", ObjectIconId = 502 },
            new PgItem { Key = "item_3003", ObjectName = "Apple", ObjectIconId = 503 },
            new PgItem { Key = "item_3004", ObjectName = "Healing Potion", ObjectIconId = 504 },
            new PgItem { Key = "item_3005", ObjectName = "Goblin Ear", ObjectIconId = 505, BestowLoreBook_Key = "lorebook_2", BestowTitle_Key = "title_1" },
            new PgItem { Key = "item_3006", ObjectName = "Iron Ingot", ObjectIconId = 506 },
            new PgLoreBook
            {
                Key = "lorebook_1", ObjectName = "History of the Frozen Lake", ObjectIconId = 601,
                Category = new PgLoreBookInfoCategory { Title = "Histories", SubTitle = "Of the North", SortTitle = "Frozen Lake" },
                KeywordList = { LoreBookKeyword.History }, LocationHint = "On a shelf in Marna's forge", RawIsClientLocal = false,
                Text = "Long ago the lake froze in a single night, and the <b>ice</b> never left.", Visibility = LoreBookVisibility.Normal,
            },
            new PgLoreBook
            {
                Key = "lorebook_2", ObjectName = "Goblin Tales", ObjectIconId = 602,
                KeywordList = { LoreBookKeyword.Legend, LoreBookKeyword.Guide }, RawIsClientLocal = true,
                Text = "Goblins count their ears, never their teeth.", Visibility = LoreBookVisibility.Hidden,
            },
            new PgNpc { Key = "npc_Marna", ObjectName = "Marna the Smith", ObjectIconId = 701 },
            new PgNpc { Key = "npc_Joe", ObjectName = "Old Fisher Joe", ObjectIconId = 702 },
            new PgPlayerTitle { Key = "title_1", ObjectName = "Goblin Slayer", ObjectIconId = 801, Tooltip = "Slew a hundred goblins", KeywordList = { TitleKeyword.Combat } },
            new PgPlayerTitle { Key = "title_2", ObjectName = "Frost Walker", ObjectIconId = 802, Tooltip = "Walked across the Frozen Lake", KeywordList = { TitleKeyword.Lore } },
            new PgPower { Key = "power_1", ObjectName = "Of Flames", ObjectIconId = 901 },
            new PgPower { Key = "power_2", ObjectName = "Of the Glacier", ObjectIconId = 902 },
            new PgQuest { Key = "quest_1", ObjectName = "Goblin Trouble", ObjectIconId = 1001 },
            new PgQuest { Key = "quest_2", ObjectName = "Ice for the Smith", ObjectIconId = 1002 },
            new PgRecipe { Key = "recipe_1", ObjectName = "Forge Ice Sword", ObjectIconId = 1101 },
            new PgRecipe { Key = "recipe_2", ObjectName = "Brew Healing Potion", ObjectIconId = 1102 },
            new PgSkill { Key = "skill_Sword", ObjectName = "Sword", ObjectIconId = 1201 },
            new PgSkill { Key = "skill_Cooking", ObjectName = "Cooking", ObjectIconId = 1202 },
            new PgSkill { Key = "skill_IceMagic", ObjectName = "Ice Magic", ObjectIconId = 1203 },
            new PgSkill { Key = "skill_FireMagic", ObjectName = "Fire Magic", ObjectIconId = 1204 },
            new PgStorageVault { Key = "vault_1", ObjectName = "Marna's Chest", ObjectIconId = 1301 },
            new PgStorageVault { Key = "vault_2", ObjectName = "Frozen Lake Vault", ObjectIconId = 1302 },
        };
    }
}
