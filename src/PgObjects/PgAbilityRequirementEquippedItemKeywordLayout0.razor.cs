/*
 * Renders a horizontal row that reads like "Items to equip: <keyword> (Min N)", with the keyword
 * taken from a bound Keyword value and the count from RawMinCount, and links this layout into a
 * parent layout. OnInitialized fills DataContext before the first render. SetParent has to run
 * before the first render completes for OnAfterRender to register the layout with its parent,
 * because that hook acts only on the first render. AddChild captures the root panel, and
 * NotifyChildLoaded tells the parent the layout has loaded. Both calls to Parent are skipped while
 * no parent is set.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using System;
    using Blazored.LocalStorage;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using WpfLayout.Blazor;
    using System.Windows.Data;
    using global::PgObjects;
    
    public partial class PgAbilityRequirementEquippedItemKeywordLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// InitLayout returns the data context through an out parameter. Storing it in this first
        /// lifecycle step makes DataContext available before BuildRenderTree first runs.
        /// </summary>
        protected override void OnInitialized()
        {
            object dataContext;
            this.InitLayout(out dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent stays null until this is called, and the null-conditional calls below do nothing
        /// until then.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // firstRender is true only once per component instance, so the layout registers with
            // its parent at most once. A parent set after the first render is never attached
            // through this path.
            if (firstRender) 
            {
                this.Parent?.SetAttachedLayout(this);
            }
        }


        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }


        /// <summary>
        /// Holds the last child passed to AddChild if that child is a PanelElement, and null
        /// otherwise.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Returns no match and a null child for every name, including a null name.
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // The as-cast gives null for a child that is not a PanelElement. Each call replaces
            // the previous value instead of collecting children.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is ignored. Every child load sends one layout-loaded
            // notification, so the parent can receive several for the same layout.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Wraps all content in a cascading value whose value (sequence 1) is this component,
            // so descendants can receive this layout as a cascading parameter. The integer
            // arguments are render-tree sequence numbers. Each must stay fixed for its position so
            // that diffing can match frames across renders.
            __Blazor.PgObjects.PgAbilityRequirementEquippedItemKeywordLayout0.TypeInference.CreateCascadingValue_0<PgAbilityRequirementEquippedItemKeywordLayout0>(__builder, 0, 1, 
this, 2, 
(__builder2) => {
    // The page body is placed first, before the row this layout adds.
    __builder2.AddContent(3, Body);
    // Whitespace from the markup is kept as literal text between Body and the panel.
    __builder2.AddMarkupContent(4, "\r\n\r\n");
    __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
    __builder2.AddAttribute(6, "Orientation", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
    // Each element in this tree has its own distinct integer Id.
    __builder2.AddAttribute(7, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(845));
    __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
        __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
        __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
            __builder4.AddAttribute(12, "Text", "Items to equip:");
            __builder4.AddAttribute(13, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(846));
            __builder4.CloseComponent();
            }
        ));
        __builder3.CloseComponent();
        __builder3.AddMarkupContent(14, "\r\n    ");
        __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
        __builder3.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<System.Windows.Controls.TextBlock>(17);
            // convEnumToText turns Keyword into display text, using the item keyword text map as
            // its parameter. TextWrap lets long names wrap.
            __builder4.AddAttribute(18, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
            __builder4.AddAttribute(19, "TextWrap", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder4.AddAttribute(20, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(847));
            __builder4.AddAttribute(21, "Margin", "5,0,0,0");
            __builder4.CloseComponent();
            }
        ));
        __builder3.CloseComponent();
        __builder3.AddMarkupContent(22, "\r\n    ");
        __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(23);
        __builder3.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            // A nested horizontal panel groups the three pieces of the minimum-count text, so one
            // visibility binding can show or hide them together.
            __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(25);
            __builder4.AddAttribute(26, "Orientation", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
            __builder4.AddAttribute(27, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(848));
            // Visibility follows RawMinCount through convNullToObject, with the CollapsedVisible
            // resource as the parameter. The whole "(Min N)" group therefore depends on that one
            // value.
            __builder4.AddAttribute(28, "VisibilityBinding", "{Binding Path=RawMinCount, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            __builder4.AddAttribute(29, "Margin", "5,0,0,0");
            __builder4.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(31);
                __builder5.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(33);
                    __builder6.AddAttribute(34, "Text", "(Min");
                    __builder6.AddAttribute(35, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(849));
                    __builder6.CloseComponent();
                    }
                ));
                __builder5.CloseComponent();
                __builder5.AddMarkupContent(36, "\r\n            ");
                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(37);
                __builder5.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(39);
                    __builder6.AddAttribute(40, "TextBinding", "{Binding Path=RawMinCount}");
                    __builder6.AddAttribute(41, "TextWrap", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                    __builder6.AddAttribute(42, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(850));
                    // Margin "5,0,0,0" (left, top, right, bottom) puts a gap of 5 only before the
                    // count. With RawMinCount 3, the group shows "(Min", a gap, "3", and then ")"
                    // with no gap, so it reads "(Min 3)".
                    __builder6.AddAttribute(43, "Margin", "5,0,0,0");
                    __builder6.CloseComponent();
                    }
                ));
                __builder5.CloseComponent();
                __builder5.AddMarkupContent(44, "\r\n            ");
                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                __builder5.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(47);
                    __builder6.AddAttribute(48, "Text", ")");
                    __builder6.AddAttribute(49, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(851));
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
    // Closes the outer panel. Every Open call has a matching Close call at the same depth, which
    // keeps the render tree balanced.
    __builder2.CloseComponent();
    }
    );
        }
    }

#pragma warning restore 1591
}
