/*
 * Renders one row of the keyword popup, made of a 16 by 16 icon followed by a hyperlink, both
 * bound to the row's data item. As an IDataTemplateHost, the class keeps whatever element is
 * passed to AddChild as Root. When a child reports that it has loaded, the class tells its Parent
 * that the template is ready. BuildRenderTree first cascades the instance to its descendants, then
 * emits the layout Body and then the fixed grid of elements.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch;

public class BrewItemKeywordPopupItemTemplateLayout : LayoutComponentBase, IDataTemplateHost
{
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Stays at -1 until a HostIndex parameter is supplied, so -1 is the value seen before any
        /// index arrives.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// Lookup by name finds nothing: child is set to null and false is returned for every name,
        /// including null, so callers always take the not-found branch.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so after several calls only the last child is held.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Passes this host, not the loaded child, to the parent. When Parent is null, the
            // notification is dropped.
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// The sequence numbers 0 to 32 are literal constants that Blazor uses to diff renders, so
        /// each one must stay unique within this method and unchanged between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading the instance gives every descendant that declares a cascading parameter of
            // this type a reference to this host.
            builder.OpenComponent<CascadingValue<BrewItemKeywordPopupItemTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body comes from LayoutComponentBase and is written before the grid, so any
                // content wrapped by this layout appears ahead of the row.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Grid>(5);
                content.AddAttribute(6, "Id", 181);
                content.AddAttribute(7, "Content", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<GridContent>(8);
                    grid.AddAttribute(9, "Padding", new Thickness(0d, 2d, 0d, 0d));
                    grid.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<StackPanel>(11);
                        cell.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(13, "Id", 182);
                        cell.AddAttribute(14, "Margin", new Thickness(0d, 2d, 0d, 0d));
                        cell.AddAttribute(15, "ChildContent", (RenderFragment)(panel =>
                        {
                            panel.OpenComponent<StackPanelContent>(16);
                            panel.AddAttribute(17, "Padding", new Thickness(0d, 0d, 5d, 0d));
                            panel.AddAttribute(18, "ChildContent", (RenderFragment)(icon =>
                            {
                                icon.OpenComponent<Image>(19);
                                // The image source is the item's ObjectIconId passed through
                                // convIdToImageSource. It is drawn in a fixed 16 by 16 box,
                                // top-aligned, with a right-hand gap before the link.
                                icon.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                icon.AddAttribute(21, "Id", 183);
                                icon.AddAttribute(22, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top));
                                icon.AddAttribute(23, "Margin", new Thickness(0d, 0d, 5d, 0d));
                                icon.AddAttribute(24, "Dimension", new Dimension(16d, 16d));
                                icon.CloseComponent();
                            }));
                            panel.CloseComponent();
                            panel.AddMarkupContent(25, "\r\n                ");
                            panel.OpenComponent<StackPanelContent>(26);
                            panel.AddAttribute(27, "ChildContent", (RenderFragment)(link =>
                            {
                                link.OpenComponent<Hyperlink>(28);
                                // A click runs the command registered under NavigateLinkCommand.
                                // The command parameter is the whole data item, because {Binding}
                                // has no path. The text follows ObjectName one way, so changes
                                // flow only from the item to the link.
                                link.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                                link.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                                link.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                                link.AddAttribute(32, "Id", 184);
                                link.CloseComponent();
                            }));
                            panel.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
}
