// The TypeInference helpers that the layouts call and that no file of the project holds: each opens the
// layout's cascading value, like the ones the project holds.
namespace __Blazor
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;

    public class CascadingValueTypeInference
    {
        public static void CreateCascadingValue_0<TValue>(RenderTreeBuilder __builder, int __seq, int __seq0, TValue __arg0, int __seq1, RenderFragment __arg1)
        {
            __builder.OpenComponent<CascadingValue<TValue>>(__seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}

namespace __Blazor.PgObjects.PgPlayerTitleLayout { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgNullObjectLayout0 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
namespace __Blazor.PgObjects.PgNullObjectLayout1 { public class TypeInference : global::__Blazor.CascadingValueTypeInference { } }
