// Stand-in for the PgObjects game data library: what a directed goal page shows.
namespace PgObjects
{
    public partial class PgDirectedGoal
    {
        public string CategoryGate_Key { get; set; }
        public List<Race> ForRaceList { get; set; } = new();
        public string Label { get; set; } = string.Empty;
        public string LargeHint { get; set; } = string.Empty;
        public string SmallHint { get; set; } = string.Empty;
        public string Zone { get; set; } = string.Empty;
    }
}
