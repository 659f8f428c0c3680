// The TypeInference helpers of the item layouts and templates (and of BarterCellTemplateLayout0, which shares their file) that no file of the project holds.
namespace __Blazor.PgObjects.PgItemSkillLinkLayout { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.SkillRequirementTableItemTemplateLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.SkillTableItemTemplateLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.SkillTableItemTemplateLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.BarterCellTemplateLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
