using PgObjects;
using System;
using WpfLayout.Blazor;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgSearch
{
    /// <summary>
    /// One list row: a 16 by 16 icon, then a link showing the object's name that runs a navigation
    /// command.
    /// </summary>
    public class ItemKeyPopupItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        /// Build a row with the object's icon and a link to the object.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The layout cascades itself so nested elements can find it as their
            // IFrameworkElementParent.
            builder.OpenComponent<CascadingValue<ItemKeyPopupItemTemplateLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        private void RenderLayout(RenderTreeBuilder builder)
        {
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<StackPanelElement>(5);
            // Horizontal, so the icon and the link sit side by side; the top margin of 2 spaces
            // the rows apart.
            builder.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(7, "Id", 37);
            builder.AddAttribute(8, "Margin", "0,2,0,0");
            builder.AddAttribute(9, "ChildContent", (RenderFragment)RenderRow);
            builder.CloseComponent();
        }

        private void RenderRow(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(10);
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(icon =>
            {
                icon.OpenComponent<System.Windows.Controls.Image>(12);
                // The icon id on the row object is turned into an image source by the named
                // converter.
                icon.AddAttribute(13, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                icon.AddAttribute(14, "Id", 38);
                icon.AddAttribute(15, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                // The right margin of 5 keeps the icon from touching the link text.
                icon.AddAttribute(16, "Margin", "0,0,5,0");
                icon.AddAttribute(17, "Width", 16d);
                icon.AddAttribute(18, "Height", 16d);
                icon.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(19, "\r\n    ");
            builder.OpenComponent<StackPanelContent>(20);
            builder.AddAttribute(21, "ChildContent", (RenderFragment)(link =>
            {
                link.OpenComponent<Hyperlink>(22);
                link.AddAttribute(23, "Command", "NavigateLinkCommand");
                // The whole row object is the command parameter, so navigation gets the item
                // itself, not just its name.
                link.AddAttribute(24, "CommandParameterBinding", "{Binding}");
                link.AddAttribute(25, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                // Clicks run NavigateLinkCommand; this NavigateUri value is a fixed string that is
                // never bound.
                link.AddAttribute(26, "NavigateUri", "unused");
                link.AddAttribute(27, "Id", 39);
                link.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
