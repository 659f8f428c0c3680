/*
 * Builds one row of the required-item keyword popup: a grid holding a horizontal stack with a 16
 * by 16 icon followed by a hyperlink. The icon source is ObjectIconId passed through
 * convIdToImageSource. The link text is ObjectName, bound one way, and the link carries the
 * command key NavigateLinkCommand with the whole item as its parameter. The whole tree sits inside
 * a cascading value of this instance. The last element passed to AddChild becomes Root, and child
 * load events are forwarded to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch;

public class RequiredItemKeywordPopupItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /*****************************************************************/
    [Parameter]
    public IDataTemplateParent Parent { get; set; } = null!;

    /*****************************************************************/

    [Parameter]
    public object DataContext { get; set; } = null!;

    [Parameter]
    public object HostReference { get; set; } = null!;

    /// <summary>
    /// Holds -1 until a host supplies this row's index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    /*****************************************************************/

    public FrameworkElement Root { get; private set; } = null!;

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Always reports no match and sets child to null, whatever name is asked for.
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Replaces Root on each call, so only the last added child is kept.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) 
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Skipped without error when Parent was not set.
        Parent?.NotifyTemplateLoaded(this);
    }

    /*****************************************************************/

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers run from 0 to 32 across all nested fragments. Each must stay fixed and
        // unique per source position, or the renderer cannot match frames between renders.
        builder.OpenComponent<CascadingValue<RequiredItemKeywordPopupItemTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<Grid>(5);
            content.AddAttribute(6, "Id", 217);
            content.AddAttribute(7, "Content", (RenderFragment)(gridContent =>
            {
                gridContent.OpenComponent<GridContent>(8);
                // Adds 2 units above the cell, on top of the StackPanel's own top margin of 2
                // below.
                gridContent.AddAttribute(9, "Padding", new Thickness(0, 2, 0, 0));
                gridContent.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<StackPanel>(11);
                    cell.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    cell.AddAttribute(13, "Id", 218);
                    cell.AddAttribute(14, "Margin", new Thickness(0, 2, 0, 0));
                    cell.AddAttribute(15, "ChildContent", (RenderFragment)(panelContent =>
                    {
                        panelContent.OpenComponent<StackPanelContent>(16);
                        // The slot's right padding of 5 and the image's right margin of 5 both sit
                        // to the right of the icon, so the gap before the link is their sum.
                        panelContent.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
                        panelContent.AddAttribute(18, "ChildContent", (RenderFragment)(iconSlot =>
                        {
                            iconSlot.OpenComponent<Image>(19);
                            iconSlot.AddAttribute(20, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                            iconSlot.AddAttribute(21, "Id", 219);
                            // Top vertical alignment keeps the icon level with the top of the row
                            // when the link text is taller than 16 units.
                            iconSlot.AddAttribute(22, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top));
                            iconSlot.AddAttribute(23, "Margin", new Thickness(0, 0, 5, 0));
                            // A fixed 16 by 16 size keeps the icon from scaling with its source
                            // image.
                            iconSlot.AddAttribute(24, "Dimension", new WpfLayout.Blazor.Dimension(16, 16));
                            iconSlot.CloseComponent();
                        }));
                        panelContent.CloseComponent();
                        // Whitespace text between the icon slot and the link slot, kept under its
                        // own sequence number.
                        panelContent.AddMarkupContent(25, "\r\n                ");
                        panelContent.OpenComponent<StackPanelContent>(26);
                        panelContent.AddAttribute(27, "ChildContent", (RenderFragment)(linkSlot =>
                        {
                            linkSlot.OpenComponent<Hyperlink>(28);
                            linkSlot.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                            // The bare binding passes the row's whole data item, not a single
                            // property, as the command parameter.
                            linkSlot.AddAttribute(30, "CommandParameterBinding", "{Binding}");
                            // One-way mode updates the link text from the item but never writes
                            // changes back to it.
                            linkSlot.AddAttribute(31, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                            linkSlot.AddAttribute(32, "Id", 220);
                            linkSlot.CloseComponent();
                        }));
                        panelContent.CloseComponent();
                    }));
                    cell.CloseComponent();
                }));
                gridContent.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
