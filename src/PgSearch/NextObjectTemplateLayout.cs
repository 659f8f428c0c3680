/*
 * Renders the layout's Body followed by a grid holding one content control that displays the whole
 * bound item. The class is both template host and parent of its single element. AddChild keeps the
 * element in Root, and NotifyChildLoaded forwards to Parent, passing this layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class NextObjectTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public IDataTemplateParent Parent { get; set; }
        [Parameter] public object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement Root { get; private set; }
        /// <summary>
        /// Always reports no match with a null child, whatever the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) { child = null; return false; }
        /// <summary>
        /// Each call replaces Root, so only the latest element is kept.
        /// </summary>
        public void AddChild(FrameworkElement child) { this.Root = child; }
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
        /// <summary>
        /// A null Parent makes this a no-op.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This instance cascades to nested components by its concrete type. The fixed sequence
            // numbers keep render diffing stable.
            builder.OpenComponent<CascadingValue<NextObjectTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<Grid>(5);
                body.AddAttribute(6, "Id", 44);
                // The grid receives its children through a parameter named Content, not
                // ChildContent.
                body.AddAttribute(7, "Content", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<GridContent>(8);
                    // Padding and margin each add 5 units below only, since Thickness is left,
                    // top, right, bottom.
                    grid.AddAttribute(9, "Padding", new Thickness(0, 0, 0, 5));
                    grid.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<ContentControl>(11);
                        // A bare {Binding} hands the whole data item to the control as its
                        // content.
                        content.AddAttribute(12, "ContentBinding", "{Binding}");
                        content.AddAttribute(13, "Id", 45);
                        content.AddAttribute(14, "Margin", new Thickness(0, 0, 0, 5));
                        content.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
