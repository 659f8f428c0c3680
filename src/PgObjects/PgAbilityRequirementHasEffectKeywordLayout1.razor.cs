/*
 * Shows a horizontal row reading like "Effect <keyword> is active", with the keyword bound to
 * Keyword, and connects this layout to a parent layout. DataContext is filled in OnInitialized,
 * before anything renders. The parent is notified through SetAttachedLayout only on the first
 * render, so SetParent must precede it. AddChild records the root panel, and each
 * NotifyChildLoaded call forwards a loaded signal to the parent.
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
    
    public partial class PgAbilityRequirementHasEffectKeywordLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// The data context returned through InitLayout's out parameter is stored before the first
        /// BuildRenderTree call.
        /// </summary>
        protected override void OnInitialized()
        {
            object dataContext;
            this.InitLayout(out dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent is null until this runs, and calls made through it are skipped until then.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Runs only on the first render, so the layout is attached to its parent at most once.
            if (firstRender) 
            {
                this.Parent?.SetAttachedLayout(this);
            }
        }


        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }


        /// <summary>
        /// Holds the last AddChild argument if it was a PanelElement, and otherwise null.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // No child is ever found: any name gives false and a null child.
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites RootPanel. A non-PanelElement child sets it to null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards one layout-loaded notification per call, whichever child loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This component is cascaded (sequence 1) to everything nested. Each literal sequence
            // number must stay constant for its position so that diffing matches frames.
            __Blazor.PgObjects.PgAbilityRequirementHasEffectKeywordLayout1.TypeInference.CreateCascadingValue_0<PgAbilityRequirementHasEffectKeywordLayout1>(__builder, 0, 1, 
this, 2, 
(__builder2) => {
    // The page body is rendered first, then this layout's row.
    __builder2.AddContent(3, Body);
    __builder2.AddMarkupContent(4, "\r\n\r\n");
    __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
    __builder2.AddAttribute(6, "Orientation", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
    __builder2.AddAttribute(7, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(863));
    __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
        __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
        __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
            __builder4.AddAttribute(12, "Text", "Effect");
            __builder4.AddAttribute(13, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(864));
            __builder4.CloseComponent();
            }
        ));
        __builder3.CloseComponent();
        __builder3.AddMarkupContent(14, "\r\n    ");
        __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
        __builder3.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<System.Windows.Controls.TextBlock>(17);
            // Keyword is shown through convEnumToText, with the ability keyword text map as the
            // parameter, and wrapping enabled.
            __builder4.AddAttribute(18, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
            __builder4.AddAttribute(19, "TextWrap", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder4.AddAttribute(20, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(865));
            // A margin of 5 on the left and right separates the keyword from "Effect" and "is
            // active", which have no margins of their own.
            __builder4.AddAttribute(21, "Margin", "5,0,5,0");
            __builder4.CloseComponent();
            }
        ));
        __builder3.CloseComponent();
        __builder3.AddMarkupContent(22, "\r\n    ");
        __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(23);
        __builder3.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<System.Windows.Controls.TextBlock>(25);
            __builder4.AddAttribute(26, "Text", "is active");
            __builder4.AddAttribute(27, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(866));
            __builder4.CloseComponent();
            }
        ));
        __builder3.CloseComponent();
        }
    ));
    // Closes the outermost panel. Every Open call is paired with a Close call.
    __builder2.CloseComponent();
    }
    );
        }
    }

#pragma warning restore 1591
}
