/*
 * Builds a popup row for an effect entry. The layout Body comes first, then a grid whose cell
 * holds a horizontal panel of two items: a 16 by 16 icon bound to ObjectIconId and a hyperlink
 * bound to ObjectName that runs NavigateLinkCommand. The component cascades itself to descendants
 * and stores the last element passed to AddChild as Root. When a child loads, it notifies Parent
 * with itself. Named-child lookup and visibility changes are ignored.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using PgSearch;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PopupEffectTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Sequence numbers are literal per source position because the Blazor diff relies on them
        /// to match frames between renders. Give any added element a new constant rather than
        /// reusing or computing one.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants with a cascading parameter of this type
            // reach the layout.
            builder.OpenComponent<CascadingValue<PopupEffectTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // The inherited Body renders before the grid, so its output precedes the icon and
                // link.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.Grid>(5);
                content.AddAttribute(6, "Id", 112);
                content.AddAttribute(7, "Content", (RenderFragment)(gridContent =>
                {
                    gridContent.OpenComponent<GridContent>(8);
                    gridContent.AddAttribute(9, "Padding", new System.Windows.Thickness(0, 2, 0, 0));
                    gridContent.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<System.Windows.Controls.StackPanel>(11);
                        cell.AddAttribute(12, "Orientation", Orientation.Horizontal);
                        cell.AddAttribute(13, "Id", 113);
                        cell.AddAttribute(14, "Margin", new System.Windows.Thickness(0, 2, 0, 0));
                        cell.AddAttribute(15, "ChildContent", (RenderFragment)(panel =>
                        {
                            panel.OpenComponent<StackPanelContent>(16);
                            panel.AddAttribute(17, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
                            panel.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                            {
                                item.OpenComponent<System.Windows.Controls.Image>(19);
                                // The image source is ObjectIconId on the data context, converted
                                // by convIdToImageSource. The binding is passed as a string for
                                // the Image component to apply.
                                item.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                item.AddAttribute(21, "Id", 114);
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
                                // {Binding} with no path hands the entire data item to
                                // NavigateLinkCommand, not just the displayed name.
                                item.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                                item.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                                item.AddAttribute(32, "Id", 115);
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
        /// HostIndex stays -1 until the parent assigns it.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Always reports no match: child comes back null and the result is false, whatever the
        /// name.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Replaces any earlier Root, so only the most recent element is held.
            Root = child;
        }
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Passes this template, not the child element, upward. The call is skipped when Parent
            // is null.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
