// Stand-in for the PgObjects game data library: invented sample directed goals.
namespace PgObjects
{
    internal static partial class Sample
    {
        public static IEnumerable<PgObject> DirectedGoals() => new PgObject[]
        {
            new PgDirectedGoal
            {
                Key = "goal_1", ObjectName = "Explore the Frozen Lake", ObjectIconId = 301, Label = "Lake Explorer", Zone = "Frozen Lake",
                LargeHint = "Walk around the whole lake shore.", SmallHint = "Start at the fisher's hut.", ForRaceList = { Race.Human, Race.Elf },
            },
            new PgDirectedGoal
            {
                Key = "goal_2", ObjectName = "Defeat the Goblin Chief", ObjectIconId = 302, Label = "Chief Slayer", Zone = "Goblin Caves",
                LargeHint = "The chief hides in the deepest cave.", CategoryGate_Key = "goal_1",
            },
        };
    }
}
