/*
 * Blazor layout component that renders its page body followed by one wrapping text line that shows
 * the data context. The data context comes from BindingTree when the component initializes. After
 * the first render the layout attaches itself to the parent given to SetParent, and it reports
 * child loads back to that same parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgRecipeResultBrewItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The context from the out value is stored before base initialization, so it is in
            // place before any render.
            BindingTree.InitLayout(this, out var dc);
            DataContext = dc;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent) 
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching happens only once; later renders skip it, and nothing happens if SetParent
            // was never called.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public Object? DataContext { get; private set; } 

        public PanelElement? RootPanel { get; private set;}

        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            // Lookup by name is not supported: every name reports false with a null child.
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null, and each call replaces the
            // previous value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The CascadingValue passes this instance down to descendants that ask for this layout
            // type.
            builder.OpenComponent<CascadingValue<PgRecipeResultBrewItemLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<TextBlock>(5);
                // With no Path, the binding passes the whole data context through
                // convObjectToText.
                layout.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                layout.AddAttribute(7, "TextWrap", true);
                layout.AddAttribute(8, "Id", 2982);
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
