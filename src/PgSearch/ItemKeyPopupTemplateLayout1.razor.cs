using PgObjects;
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgSearch
{
    /// <summary>
    /// Popup list of item keys: a white, grey-bordered box holding a scroll viewer capped at 300
    /// units tall, with one templated row per key.
    /// </summary>
    public class ItemKeyPopupTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Initialize and load bindings when the component is set up.
        /// </summary>
        protected override void OnInitialized()
        {
            // InitLayout supplies the DataContext here, so it is set before any render and the
            // bindings below resolve against it.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Set the parent of this layout.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Register this layout with the parent to locate controls.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // Only on the first render, so the parent attaches this layout once, after its
                // controls exist, not on every re-render.
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// The parent of this component.
        /// </summary>
        public ILayoutParent Parent { get; private set; }

        /// <summary>
        /// The DataContext for this layout.
        /// </summary>
        public object DataContext { get; private set; }

        /// <summary>
        /// Return the root panel for this layout.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// This layout has no named children, so no child is ever found.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Collect the child element and store as our RootPanel.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null rather than throwing.
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Pass this notification to our parent.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
             // The child argument is ignored; the parent is told that this whole layout has
             // loaded.
             Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Build the bordered, scrollable list of item keys.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The layout cascades itself so nested elements can find it as their
            // IFrameworkElementParent.
            builder.OpenComponent<CascadingValue<ItemKeyPopupTemplateLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        private void RenderLayout(RenderTreeBuilder builder)
        {
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<BorderElement>(5);
            builder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            builder.AddAttribute(7, "BorderBrushColor", "#808080FF");
            builder.AddAttribute(8, "BorderThickness", "1,1,1,1");
            // Ids are distinct across these layouts (46 to 48 here) so each element can be told
            // apart.
            builder.AddAttribute(9, "Id", 46);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
            {
                border.OpenComponent<BorderContent>(11);
                border.AddAttribute(12, "ChildContent", (RenderFragment)RenderScrollViewer);
                border.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderScrollViewer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ScrollViewerElement>(13);
            builder.AddAttribute(14, "Id", 47);
            // Past 300 units of height the list scrolls instead of the popup growing.
            builder.AddAttribute(15, "MaxHeight", 300d);
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(viewer =>
            {
                viewer.OpenComponent<ScrollViewerContent>(17);
                viewer.AddAttribute(18, "ChildContent", (RenderFragment)RenderItems);
                viewer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ItemsControlElement<object>>(19);
            // ItemKeyList is turned into a collection by the named converter, and each entry is
            // drawn with ItemKeyPopupItemTemplate.
            builder.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=ItemKeyList, Converter=convItemKeyListToItemCollection}");
            builder.AddAttribute(21, "ItemTemplate", "ItemKeyPopupItemTemplate");
            builder.AddAttribute(22, "Id", 48);
            builder.AddAttribute(23, "Margin", "2,0,2,2");
            builder.AddAttribute(24, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(25);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
