/*
 * Record holding a single setting, the CheckForUpdate flag, which defaults to false.
 */
namespace PgSearch;

public record Settings
{
    public bool CheckForUpdate { get; set; }
}
