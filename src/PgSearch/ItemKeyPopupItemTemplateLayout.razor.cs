/*
 * Renders one row of the item-key popup: an icon and a clickable name laid out side by side, both
 * bound to the row's data item. The host contract is the same as in the other template layouts.
 * AddChild keeps the given element as Root, NotifyChildLoaded tells Parent this template is ready,
 * and FindChildByName never finds anything. BuildRenderTree cascades the instance, writes Body,
 * then writes the grid holding the row.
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

public class ItemKeyPopupItemTemplateLayout : LayoutComponentBase, IDataTemplateHost
{
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1, which is what the component reports before any index parameter is passed
        /// in.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// There is no name lookup: for any input the out value is null and the result is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // No list is kept, so a second child replaces the first as Root.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The notification names this host, not the child that loaded. A null Parent simply
            // skips it.
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// The builder sequence numbers 0 to 32 are fixed constants that Blazor's diffing relies
        /// on, so they must not be reused or renumbered between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Descendants that declare a cascading parameter of this class receive this exact
            // instance.
            builder.OpenComponent<CascadingValue<ItemKeyPopupItemTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Layout Body is placed before the grid, so wrapped content renders above the row.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Grid>(5);
                content.AddAttribute(6, "Id", 174);
                content.AddAttribute(7, "Content", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<GridContent>(8);
                    grid.AddAttribute(9, "Padding", new Thickness(0d, 2d, 0d, 0d));
                    grid.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<StackPanel>(11);
                        cell.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(13, "Id", 175);
                        cell.AddAttribute(14, "Margin", new Thickness(0d, 2d, 0d, 0d));
                        cell.AddAttribute(15, "ChildContent", (RenderFragment)(panel =>
                        {
                            panel.OpenComponent<StackPanelContent>(16);
                            panel.AddAttribute(17, "Padding", new Thickness(0d, 0d, 5d, 0d));
                            panel.AddAttribute(18, "ChildContent", (RenderFragment)(icon =>
                            {
                                icon.OpenComponent<Image>(19);
                                // The icon is resolved from ObjectIconId through
                                // convIdToImageSource and sized to 16 by 16, with a 5-unit right
                                // margin inside a panel that itself pads 5 units on the right.
                                icon.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                icon.AddAttribute(21, "Id", 176);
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
                                // Activating the link executes NavigateLinkCommand with the entire
                                // data item as its parameter. ObjectName supplies the visible text
                                // through a one-way binding.
                                link.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                                link.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                                link.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                                link.AddAttribute(32, "Id", 177);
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
