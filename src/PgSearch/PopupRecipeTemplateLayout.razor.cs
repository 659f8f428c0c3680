/*
 * Produces a popup row for a recipe entry. The layout Body is followed by a grid containing a
 * horizontal panel with a 16 by 16 icon from ObjectIconId and a hyperlink showing ObjectName that
 * runs NavigateLinkCommand. The component exposes itself to descendants through a cascading value
 * and holds the last element passed to AddChild as Root. When a child reports loading, it tells
 * Parent that this template is loaded. Name lookups and visibility notices are no-ops.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using PgSearch;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PopupRecipeTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Builder sequence numbers are constants tied to source positions, which the Blazor diff
        /// uses to pair frames across renders. New elements need fresh literal numbers, never
        /// computed ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Descendants that declare a cascading parameter of this layout type receive this
            // instance through the CascadingValue.
            builder.OpenComponent<CascadingValue<PopupRecipeTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body from LayoutComponentBase is rendered first, so its content appears above or
                // before the grid.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.Grid>(5);
                content.AddAttribute(6, "Id", 122);
                content.AddAttribute(7, "Content", (RenderFragment)(gridContent =>
                {
                    gridContent.OpenComponent<GridContent>(8);
                    gridContent.AddAttribute(9, "Padding", new System.Windows.Thickness(0, 2, 0, 0));
                    gridContent.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<System.Windows.Controls.StackPanel>(11);
                        cell.AddAttribute(12, "Orientation", Orientation.Horizontal);
                        cell.AddAttribute(13, "Id", 123);
                        cell.AddAttribute(14, "Margin", new System.Windows.Thickness(0, 2, 0, 0));
                        cell.AddAttribute(15, "ChildContent", (RenderFragment)(panel =>
                        {
                            panel.OpenComponent<StackPanelContent>(16);
                            panel.AddAttribute(17, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
                            panel.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.Image>(19);
                                // The icon is ObjectIconId on the data context passed through the
                                // converter named convIdToImageSource. The binding text is
                                // interpreted by the Image component.
                                item.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                item.AddAttribute(21, "Id", 124);
                                item.AddAttribute(22, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
                                item.AddAttribute(23, "Margin", new System.Windows.Thickness(0, 0, 5, 0));
                                item.AddAttribute(24, "Dimension", new Dimension(16, 16));
                                item.CloseComponent();
                            }));
                            panel.CloseComponent();
                            panel.AddMarkupContent(25, "\r\n                ");
                            panel.OpenComponent<StackPanelContent>(26);
                            panel.AddAttribute(27, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<Hyperlink>(28);
                                item.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                                // With no path, {Binding} gives the command the whole data item as
                                // its parameter, not only its name.
                                item.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                                item.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                                item.AddAttribute(32, "Id", 125);
                                item.CloseComponent();
                            }));
                            panel.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    gridContent.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        public System.Windows.FrameworkElement Root { get; private set; }
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        [Parameter]
        public object DataContext { get; set; }
        /// <summary>
        /// HostIndex is -1 until a parent passes a value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Named lookup always fails, returning false with child set to null for any input.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call replaces Root, so only the most recent element is retained.
            Root = child;
        }
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Notifies the parent with this template rather than the child element. If Parent is
            // null, nothing is sent.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
