// Stand-in for the PgObjects game data library: invented sample directed goals.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> DirectedGoals() => new PgObject[]
        {
            new PgDirectedGoal { Key = "goal_1", ObjectName = "Explore the Frozen Lake", ObjectIconId = 301 },
            new PgDirectedGoal { Key = "goal_2", ObjectName = "Defeat the Goblin Chief", ObjectIconId = 302 },
        };
    }
}
