// Stand-in for the PgObjects game data library: the keywords of abilities, effects and recipes, by which quest
// objectives list them.
namespace PgObjects
{
    public partial class PgAbility { public List<AbilityKeyword> KeywordList { get; set; } = new(); }
    public partial class PgEffect { public List<EffectKeyword> KeywordList { get; set; } = new(); }
    public partial class PgRecipe { public List<RecipeKeyword> KeywordList { get; set; } = new(); }
}
