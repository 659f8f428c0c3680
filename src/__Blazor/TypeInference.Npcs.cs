// The TypeInference helpers of the NPC page's layouts and templates that no file of the project holds.
namespace __Blazor.PgObjects.PgNpcLocationLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgNpcLocationLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgNpcPreferenceLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgNpcPreferenceLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.BarterCellTemplateLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.BarterGiveCellTemplateLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.BarterGiveCellTemplateLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.BarterReceiveCellTemplateLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.BarterReceiveCellTemplateLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.ItemSaleTemplateLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgSearch.ItemSaleTemplateLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
