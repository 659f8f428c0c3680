// Stand-in for the PgObjects game data library: the base of every object that a search can find.
namespace PgObjects
{
    public abstract class PgObject
    {
        /// <summary>Key of the object in its table, unique among all tables.</summary>
        public string Key { get; set; } = string.Empty;
        public string ObjectName { get; set; } = string.Empty;
        public int ObjectIconId { get; set; }

        /// <summary>The objects whose pages link to this one.</summary>
        public List<PgObject> LinkList { get; } = new();

        public override string ToString() => ObjectName;
    }

    public class PgAbility : PgObject { }
    public class PgAttribute : PgObject { }
    public class PgDirectedGoal : PgObject { }
    public class PgEffect : PgObject { }
    public class PgItem : PgObject { }
    public class PgLoreBook : PgObject { }
    public class PgNpc : PgObject { }
    public class PgPlayerTitle : PgObject { }
    public class PgPower : PgObject { }
    public class PgQuest : PgObject { }
    public class PgRecipe : PgObject { }
    public class PgSkill : PgObject { }
    public class PgStorageVault : PgObject { }
}
