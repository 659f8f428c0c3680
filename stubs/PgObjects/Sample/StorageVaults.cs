// Stand-in for the PgObjects game data library: invented sample storage vaults.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> StorageVaults() => new PgObject[]
        {
            new PgStorageVault
            {
                Key = "vault_1", ObjectName = "Marna's Chest", ObjectIconId = 1301, Area = MapAreaName.Town, Grouping = MapAreaName.Town,
                RawHasAssociatedNpc = true, AssociatedNpc = new() { Npc_Key = "npc_Marna", NpcName = "Marna the Smith" },
                Levels = new() { LevelTable = { new() { Favor = Favor.Comfortable, SlotCount = 6 }, new() { Favor = Favor.Friends, SlotCount = 12 } } },
                RequiredItemKeywordList = { ItemKeyword.Ingredient }, SlotAttribute_Key = "attribute_VAULT_SLOTS",
                Requirement = new PgStorageRequirementInteractionFlagSet { InteractionFlag = InteractionFlag.MetMarna },
                RequirementDescription = "Opens once you have met Marna.",
            },
            new PgStorageVault
            {
                Key = "vault_2", ObjectName = "Frozen Lake Vault", ObjectIconId = 1302, Area = MapAreaName.FrozenLake, Grouping = MapAreaName.FrozenLake,
                RawHasAssociatedNpc = false, RawNumSlots = 20, Requirement = new PgStorageRequirementIsWarden(),
                EventLevels = new() { EventTable = { [EventLevel.Small] = 10, [EventLevel.Medium] = 20, [EventLevel.Large] = 30 } },
            },
            new PgStorageVault
            {
                Key = "vault_3", ObjectName = "Cave Stash", ObjectIconId = 1303, Area = MapAreaName.GoblinCaves, RawNumSlots = 8,
                RequiredItemKeywordList = { ItemKeyword.GoblinPart }, Requirement = new PgStorageRequirementIsLongtimeAnimal(),
            },
        };
    }
}
