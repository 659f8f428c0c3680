/*
 * Renders one popup row for a data item. The row is the layout Body followed by a grid holding a
 * horizontal panel with a 16 by 16 icon and a hyperlink that shows ObjectName and runs
 * NavigateLinkCommand. The layout passes itself down to descendants as a cascading value. As a
 * template host, it keeps the last element given to AddChild as Root and tells Parent that this
 * template has loaded when a child reports loading. Name lookup and visibility notices do nothing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using PgSearch;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PopupAbilityTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Each sequence number passed to a builder call is a fixed literal tied to its source
        /// position, because the Blazor diff matches frames across renders by these numbers. A
        /// newly inserted element needs its own literal, never a computed or loop value.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The CascadingValue of this instance lets any descendant that declares a cascading
            // parameter of this layout type receive this instance.
            builder.OpenComponent<CascadingValue<PopupAbilityTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body, inherited from LayoutComponentBase, is emitted ahead of the grid, so
                // whatever it renders comes before the icon and the link.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.Grid>(5);
                content.AddAttribute(6, "Id", 108);
                content.AddAttribute(7, "Content", (RenderFragment)(gridContent =>
                {
                    gridContent.OpenComponent<GridContent>(8);
                    gridContent.AddAttribute(9, "Padding", new System.Windows.Thickness(0, 2, 0, 0));
                    gridContent.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<System.Windows.Controls.StackPanel>(11);
                        cell.AddAttribute(12, "Orientation", Orientation.Horizontal);
                        cell.AddAttribute(13, "Id", 109);
                        cell.AddAttribute(14, "Margin", new System.Windows.Thickness(0, 2, 0, 0));
                        cell.AddAttribute(15, "ChildContent", (RenderFragment)(panel =>
                        {
                            panel.OpenComponent<StackPanelContent>(16);
                            panel.AddAttribute(17, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
                            panel.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.Image>(19);
                                // The icon source is read from ObjectIconId on the data context
                                // and run through the converter named convIdToImageSource. The
                                // binding is handed to the component as text.
                                item.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                item.AddAttribute(21, "Id", 110);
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
                                // The command is looked up by its key, and the bare {Binding}
                                // passes the whole data item as the parameter rather than only its
                                // name.
                                item.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                                item.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                                item.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                                item.AddAttribute(32, "Id", 111);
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
        [Parameter]
        public int HostIndex { get; set; } = -1;
        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Lookup by name always fails: child is set to null and false is returned for any name.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Only the latest element is kept, so a second call replaces Root instead of adding to
            // it.
            Root = child;
        }
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Reports this template, not the loaded child, to the parent. With no Parent set, the
            // notice is dropped.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
