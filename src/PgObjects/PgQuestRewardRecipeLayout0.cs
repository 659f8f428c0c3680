/*
 * Shows a "Recipe:" label and a hyperlink to the recipe whose key is bound through Recipe_Key,
 * inside a Blazor layout that also serves as a parent for framework elements. The data context
 * comes from BindingTree at initialization, and the host is given through SetParent. The layout
 * attaches itself to that host after its first render. The rendered tree cascades the layout to
 * Body and to a wrap panel holding the two items.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Media.TextFormatting;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestRewardRecipeLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context is stored before base.OnInitialized, so it is ready before the
            // first render builds the tree.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            // The parent has to be set before the first render completes, or the one-time attach
            // call in OnAfterRender reaches nobody.
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Only the first render attaches, so repeated renders do not register the layout
            // again.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent
        {
            get;
            private set;
        }

        public object DataContext
        {
            get;
            private set;
        }

        public PanelElement RootPanel
        {
            get;
            private set;
        }

        public bool FindChildByName( string name, out FrameworkElement child )
        {
            // Every name misses: child comes back null and the method returns false.
            child = null;

            return false;
        }

        public void AddChild( FrameworkElement child )
        {
            // When child is not a PanelElement, RootPanel becomes null. A second call overwrites
            // the first panel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded( FrameworkElement child )
        {
            // A load is reported to the parent as the layout's own. Without a parent the call does
            // nothing.
            Parent?.NotifyLayoutLoaded( this );
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This layout is cascaded as the Value of a CascadingValue around all the content, so
            // nested components can pick it up. The sequence numbers must stay constant for each
            // position so that Blazor's diff matches frames across renders.
            __Blazor.PgObjects.PgQuestRewardRecipeLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
this, 2, 
(__builder2) => {
// Body, the content placed into this layout, comes before the wrap panel.
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
__builder2.AddAttribute(6, "Id", 
#nullable restore
#line 2717 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardRecipeLayout0.wpflayout"
 2717

#line default
#line hidden
#nullable disable
);
__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(10);
__builder4.AddAttribute(11, "Text", "Recipe:");
__builder4.AddAttribute(12, "TextWrap", 
#nullable restore
#line 2718 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardRecipeLayout0.wpflayout"
 true

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(13, "Id", 
#nullable restore
#line 2718 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardRecipeLayout0.wpflayout"
       2718

#line default
#line hidden
#nullable disable
);
// The margin reads left,top,right,bottom as in WPF, so only the right side, facing the link, gets
// 5 units.
__builder4.AddAttribute(14, "Margin", "0,0,5,0");
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Documents.Hyperlink>(18);
__builder4.AddAttribute(19, "Command", "NavigateLinkCommand");
// Both bindings read Recipe_Key with RecipeObjects as converter parameter. One converts the key to
// the object passed to NavigateLinkCommand, and the other converts it to the name shown as the
// link text.
__builder4.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
__builder4.AddAttribute(21, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
__builder4.AddAttribute(22, "NavigateUri", "unused");
__builder4.AddAttribute(23, "TextWrap", 
#nullable restore
#line 2723 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardRecipeLayout0.wpflayout"
                                   true

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(24, "Id", 
#nullable restore
#line 2723 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardRecipeLayout0.wpflayout"
       2719

#line default
#line hidden
#nullable disable
);
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
);
        }
    }
}
namespace __Blazor.PgObjects.PgQuestRewardRecipeLayout0
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// The generic parameter lets the CascadingValue type follow the type of the value passed,
        /// which here is the layout.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
