/*
 * Shows the fixed text "Has Hands" after the page body. It sets DataContext in OnInitialized,
 * registers with a parent set by SetParent only on the first render, and passes child loads on to
 * that parent.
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
    using global::PgObjects;
    
    public partial class PgAbilityRequirementHasHandsLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// The data context from InitLayout's out parameter is stored before the first render, even
        /// though the text shown here has no binding.
        /// </summary>
        protected override void OnInitialized()
        {
            object dataContext;
            this.InitLayout(out dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // The parent is attached only on the first render, so SetParent must be called before
            // then.
            if (firstRender) 
            {
                this.Parent?.SetAttachedLayout(this);
            }
        }


        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }


        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __Blazor.PgObjects.PgAbilityRequirementHasHandsLayout0.TypeInference.CreateCascadingValue_0<PgAbilityRequirementHasHandsLayout0>(__builder, 0, 1, 
this, 2, 
(__builder2) => {
    // The page body is rendered before the text. The literal integers are fixed sequence numbers
    // that render diffing relies on.
    __builder2.AddContent(3, Body);
    __builder2.AddMarkupContent(4, "\r\n\r\n");
    // A single literal TextBlock, with no panel wrapping it.
    __builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
    __builder2.AddAttribute(6, "Text", "Has Hands");
    __builder2.AddAttribute(7, "Id", 
Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(867));
    __builder2.CloseComponent();
    }
    );
        }
    }

#pragma warning restore 1591
}
