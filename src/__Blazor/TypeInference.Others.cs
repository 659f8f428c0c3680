// The TypeInference helpers of the directed goal and storage vault layouts that no file of the project holds.
namespace __Blazor.PgObjects.PgDirectedGoalLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
