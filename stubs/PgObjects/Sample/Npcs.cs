// Stand-in for the PgObjects game data library: invented sample NPCs, and two metal items that Marna likes.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> Npcs() => new PgObject[]
        {
            new PgNpc
            {
                Key = "npc_Marna", ObjectName = "Marna the Smith", ObjectIconId = 701, AreaFriendlyName = "Anvil Square",
                PreferenceList =
                {
                    new PgNpcPreference { Keyword = ItemKeyword.Metal, Value = 2 },
                    new PgNpcPreference { Keyword = ItemKeyword.Weapon, Value = 1.5f, SkillRequirement_Key = "skill_Sword" },
                    new PgNpcPreference { Keyword = ItemKeyword.Fruit, Value = -2 },
                },
                SaleList = { "item_3001", "item_3006", "item_3902" },
                BarterList =
                {
                    new PgNpcBarter { GiveTable = { Barter("item_3006", 3) }, ReceiveTable = { Barter("item_3001", 1) } },
                    new PgNpcBarter { GiveTable = { Barter("item_3902", 2), Barter("item_3901", 1) }, ReceiveTable = { Barter("item_3002", 1) } },
                },
                SourceAbilityList =
                {
                    new PgSourceTraining { Linked_Key = "ability_1004", Npc = new PgNpcLocation { Npc_Key = "npc_Marna" } },
                    new PgSourceGift { Linked_Key = "ability_1001", Npc = new PgNpcLocation { Npc_Key = "npc_Marna" } },
                },
                SourceRecipeList = { new PgSourceTraining { Linked_Key = "recipe_1", Npc = new PgNpcLocation { Npc_Key = "npc_Marna" } } },
                WikiAddress = "https://wiki.example.org/Marna_the_Smith",
            },
            new PgNpc
            {
                Key = "npc_Joe", ObjectName = "Old Fisher Joe", ObjectIconId = 702, AreaFriendlyName = "Icy Shore",
                PreferenceList =
                {
                    new PgNpcPreference { Keyword = ItemKeyword.Food, Value = 3, SkillRequirement_Key = "skill_Cooking" },
                    new PgNpcPreference { Keyword = ItemKeyword.Ingredient, Value = 1 },
                    new PgNpcPreference { Keyword = ItemKeyword.GoblinPart, Value = -1 },
                },
                SaleList = { "item_3003", "item_3004" },
                BarterList =
                {
                    new PgNpcBarter { GiveTable = { Barter("item_3003", 5) }, ReceiveTable = { Barter("item_3004", 1) } },
                    new PgNpcBarter { GiveTable = { Barter("item_3005", 1) }, ReceiveTable = { Barter("item_3003", 2) } },
                },
                SourceAbilityList =
                {
                    new PgSourceTraining { Linked_Key = "ability_1002", Npc = new PgNpcLocation { Npc_Key = "npc_Joe" } },
                    new PgSourceHangOut { Linked_Key = "ability_1003", Npc = new PgNpcLocation { Npc_Key = "npc_Joe" } },
                },
                SourceRecipeList = { new PgSourceGift { Linked_Key = "recipe_2", Npc = new PgNpcLocation { Npc_Key = "npc_Joe" } } },
                WikiAddress = "https://wiki.example.org/Old_Fisher_Joe",
            },
            new PgItem { Key = "item_3901", ObjectName = "Silver Bar", ObjectIconId = 507, KeywordTable = { [ItemKeyword.Metal] = new() { 8 } } },
            new PgItem { Key = "item_3902", ObjectName = "Copper Wire", ObjectIconId = 508, KeywordTable = { [ItemKeyword.Metal] = new() { 3 }, [ItemKeyword.Ingredient] = new() } },
        };

        private static PgNpcBarterItem Barter(string itemKey, int count) => new() { Item_Key = itemKey, Count = count };
    }
}
