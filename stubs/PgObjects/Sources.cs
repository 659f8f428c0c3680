// Stand-in for the PgObjects game data library: how an object is obtained (sources), and where an NPC stands.
namespace PgObjects
{
    /// <summary>An NPC named by key, or else described by its text.</summary>
    public class PgNpcLocation
    {
        public string Npc_Key { get; set; }
        public string NpcName { get; set; } = string.Empty;

        public override string ToString() => NpcName;
    }

    public abstract partial class PgSource
    {
    }

    public class PgSourceAutomaticFromSkill : PgSource { public string Skill_Key { get; set; } }
    public class PgSourceEffect : PgSource { public string Effect_Key { get; set; } }
    public class PgSourceGift : PgSource { public PgNpcLocation Npc { get; set; } }
    public class PgSourceHangOut : PgSource { public PgNpcLocation Npc { get; set; } public int? RawHangOut { get; set; } }
    public class PgSourceItem : PgSource { public string Item_Key { get; set; } }
    public class PgSourceLearnAbility : PgSource { }
    public class PgSourceQuest : PgSource { public string Quest_Key { get; set; } }
    public class PgSourceRecipe : PgSource { public string Recipe_Key { get; set; } }
    public class PgSourceTraining : PgSource { public PgNpcLocation Npc { get; set; } }
}
