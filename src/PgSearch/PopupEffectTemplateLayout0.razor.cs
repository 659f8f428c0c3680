/*
 * Renders the layout's Body, then a horizontal row with a 16 by 16 icon and a link, and connects
 * itself to a parent layout in the framework element tree. OnInitialized loads the data context
 * from BindingTree. SetParent must be called before the first render, or the attach call has no
 * parent to reach. AddChild records the root panel, and NotifyChildLoaded passes the loaded state
 * up to the parent.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PopupEffectTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is set before base.OnInitialized, so it is ready before the first
        /// BuildRenderTree, where this component is cascaded to its descendants.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var loadedDataContext);
            DataContext = loadedDataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// While Parent is null, the attach and loaded notifications are silently skipped.
        /// </summary>
        public void SetParent(ILayoutParent parent) =>
            Parent = parent;

        /// <summary>
        /// Attaches only on the first render, so later re-renders never register the layout a
        /// second time.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender) Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Every name gives false and a null child.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel; a child that is not a PanelElement leaves it null.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) =>
            RootPanel = child as PanelElement;

        /// <summary>
        /// Whichever child loads, the parent is told that this whole layout has loaded.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) =>
            Parent?.NotifyLayoutLoaded(this);

        /// <summary>
        /// Sequence numbers are literals fixed to each source position so Blazor's diff can match
        /// frames across renders; keep them stable when editing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PopupEffectTemplateLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
                content.AddAttribute(6, "Orientation", Orientation.Horizontal);
                content.AddAttribute(7, "Id", 265);
                content.AddAttribute(8, "Margin", "0,2,0,0");
                content.AddAttribute(9, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<StackPanelContent>(10);
                    panel.AddAttribute(11, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.Image>(12);
                        // The icon id goes through the convIdToImageSource converter to become the
                        // image source, and the 5-unit right margin keeps the icon apart from the
                        // link.
                        item.AddAttribute(13, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                        item.AddAttribute(14, "Id", 266);
                        item.AddAttribute(15, "VerticalAlignment", VerticalAlignment.Center);
                        item.AddAttribute(16, "Margin", "0,0,5,0");
                        item.AddAttribute(17, "Width", 16d);
                        item.AddAttribute(18, "Height", 16d);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(19, "\r\n    ");
                    panel.OpenComponent<StackPanelContent>(20);
                    panel.AddAttribute(21, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Documents.Hyperlink>(22);
                        item.AddAttribute(23, "Command", "NavigateLinkCommand");
                        // A binding with no path makes the whole data context the command
                        // parameter.
                        item.AddAttribute(24, "CommandParameterBinding", "{Binding}");
                        item.AddAttribute(25, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                        item.AddAttribute(26, "NavigateUri", "unused");
                        item.AddAttribute(27, "Id", 267);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
