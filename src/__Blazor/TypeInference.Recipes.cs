// TypeInference helpers of the recipe family's layouts (see TypeInference.cs).
namespace __Blazor.PgObjects.PgRecipeCostLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgRecipeCostLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgSourceAutomaticFromSkillLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgSourceAutomaticFromSkillLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
