/*
 * Blazor layout component that renders its page body followed by one wrapping text line that
 * displays the data context. The data context comes from BindingTree at initialization. After the
 * first render the layout attaches itself to the parent given to SetParent, and it forwards child
 * load notices to that parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgRecipeResultCraftedEquipmentLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The context is stored before base initialization, so the text binding has a source
            // when rendering starts.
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
            // Later renders do not attach again, and a layout without a parent is never attached.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public Object? DataContext { get; private set; } 

        public PanelElement? RootPanel { get; private set;}

        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            // No named children can be found: the method always returns false with a null child.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Children that are not a PanelElement leave RootPanel null, and each call replaces
            // the earlier panel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The CascadingValue passes this instance down to components that request this type.
            builder.OpenComponent<CascadingValue<PgRecipeResultCraftedEquipmentLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<TextBlock>(5);
                // The binding has no Path, so the whole data context is converted to text by
                // convObjectToText.
                layout.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                layout.AddAttribute(7, "TextWrap", true);
                layout.AddAttribute(8, "Id", 2993);
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
