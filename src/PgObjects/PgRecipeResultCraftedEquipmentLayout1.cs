/*
 * Blazor layout component that renders its page body followed by a single wrapping text line that
 * shows the data context. BindingTree supplies the data context during initialization. On the
 * first render the layout attaches itself to the parent that SetParent stored, and it passes child
 * load notices up to that parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgRecipeResultCraftedEquipmentLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Setting DataContext ahead of base initialization means the text binding resolves on
            // the first render.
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
            // Only the first render attaches the layout; if no parent was set, nothing happens.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public Object? DataContext { get; private set; } 

        public PanelElement? RootPanel { get; private set;}

        /// <summary>
        /// This layout has no named children to look up, so it returns false and a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A non-panel child becomes null through the `as` cast, and each call replaces the
            // stored panel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The parent is told that this layout loaded, not which child caused the notice.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The CascadingValue lets descendants receive this layout instance by its type.
            builder.OpenComponent<CascadingValue<PgRecipeResultCraftedEquipmentLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<TextBlock>(5);
                // Without a Path, the binding passes the entire data context through
                // convObjectToText.
                layout.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                layout.AddAttribute(7, "TextWrap", true);
                layout.AddAttribute(8, "Id", 2994);
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
