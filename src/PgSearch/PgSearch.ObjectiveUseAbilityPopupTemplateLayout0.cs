/*
 * Renders a popup body as a layout component that cascades itself to its content, then shows the
 * layout Body followed by a bordered scroll area holding an items control bound to Keyword through
 * convAbilityKeywordToAbilityCollection. OnInitialized gets the DataContext from
 * BindingTree.InitLayout before anything renders. After the first render the component attaches
 * itself to the parent given through SetParent. Child elements report back through AddChild, which
 * records the root panel, and NotifyChildLoaded, which forwards a loaded signal to that parent.
 * Warning 1591 (missing XML documentation) is disabled for the file and restored at its end.
 */
#pragma warning disable 1591

namespace PgSearch
{
    #line hidden
    using System;
    using System.Net.Http;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.AspNetCore.Components.WebAssembly.Http;
    using Microsoft.JSInterop;
    public partial class ObjectiveUseAbilityPopupTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// InitLayout hands back the data context through its out parameter, and it is stored
        /// before base.OnInitialized so DataContext is already set when BuildRenderTree first runs.
        /// </summary>
        protected override void OnInitialized()
        {
            object __dc;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out __dc);
            DataContext = __dc;
            base.OnInitialized();
        }
        /// <summary>
        /// Parent stays null until this is called, and while it is null OnAfterRender and
        /// NotifyChildLoaded do nothing because both use null-conditional calls.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent) => Parent = parent;
        /// <summary>
        /// Only the first render attaches this layout to Parent, so re-renders never call
        /// SetAttachedLayout again; base.OnAfterRender runs first in every case.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Reports no match for every name, with child set to null.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Because of the as-cast, a child that is not a PanelElement sets RootPanel to null, and
        /// each call replaces the previous value instead of collecting children.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }
        /// <summary>
        /// The loaded child is not passed on; the parent is told that this layout as a whole has
        /// loaded.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
        #pragma warning disable 1998
        /// <summary>
        /// Wraps all content in a CascadingValue of this component; the leading integers are
        /// render-tree sequence numbers, fixed per source position so Blazor's diff can match
        /// frames between renders.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __Blazor.PgSearch.ObjectiveUseAbilityPopupTemplateLayout0.TypeInference.CreateCascadingValue_0<PgSearch.ObjectiveUseAbilityPopupTemplateLayout0>(__builder, 0, 1, 
this, 2, new Microsoft.AspNetCore.Components.RenderFragment((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.BorderElement>(5);
                __builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                __builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
                __builder2.AddAttribute(8, "BorderThickness", "1,1,1,1");
                // RuntimeHelpers.TypeCheck<int> returns its argument unchanged and only forces the
                // literal to be an int; MaxHeight below uses the same helper with double.
                __builder2.AddAttribute(9, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(
219));
                __builder2.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.BorderContent>(11);
                    __builder3.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.ScrollViewerElement>(13);
                        __builder4.AddAttribute(14, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(
220));
                        __builder4.AddAttribute(15, "MaxHeight", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(
300.0));
                        __builder4.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.ScrollViewerContent>(17);
                            __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.ItemsControlElement<System.Object>>(19);
                                // The items source is a binding string, not a list: the Keyword
                                // path passed through the converter
                                // convAbilityKeywordToAbilityCollection, with each item drawn by
                                // the template named PopupAbilityTemplate.
                                __builder6.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToAbilityCollection}");
                                __builder6.AddAttribute(21, "ItemTemplate", "PopupAbilityTemplate");
                                __builder6.AddAttribute(22, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(
221));
                                __builder6.AddAttribute(23, "Margin", "2,0,2,2");
                                __builder6.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<WpfLayout.Blazor.ItemsControlContent<System.Object>>(25);
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
        }
        #pragma warning restore 1998
    }
}
namespace __Blazor.PgSearch.ObjectiveUseAbilityPopupTemplateLayout0
{
    #line hidden
    internal static class TypeInference
    {
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        // Order matters: open the CascadingValue<TValue> frame, add Value and ChildContent as its
        // attributes, then close it, since attributes added after CloseComponent would not belong
        // to this component.
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
