// Stand-in for the PgObjects game data library: invented sample storage vaults.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> StorageVaults() => new PgObject[]
        {
            new PgStorageVault { Key = "vault_1", ObjectName = "Marna's Chest", ObjectIconId = 1301 },
            new PgStorageVault { Key = "vault_2", ObjectName = "Frozen Lake Vault", ObjectIconId = 1302 },
        };
    }
}
