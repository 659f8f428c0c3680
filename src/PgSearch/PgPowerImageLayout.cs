/*
 * Renders a single 16 by 16 image inside a grid cell, after the layout Body, with the image source
 * taken from a binding through convIdToImageSource. As the root parent of this tree, it stores the
 * element given to AddChild as Root and forwards that element's loaded notice to the Parent
 * template. Name lookups and visibility notices do nothing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class PgPowerImageLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Null until AddChild is called, and settable only from inside this class.
    /// </summary>
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// This method always reports no match, with a null child, for any name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Root is overwritten on each call; only the latest child remains.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
        // Called for a root: do nothing
    }

    /// <summary>
    /// Without a Parent, the loaded signal is not passed on.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Notify the owning template that we are loaded...
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // This instance is cascaded to descendants that ask for this type. The sequence numbers
        // are fixed literals so that Blazor can match nodes between renders.
        builder.OpenComponent<CascadingValue<PgPowerImageLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
        {
            body.AddContent(3, Body);
            body.AddMarkupContent(4, "\r\n\r\n");
            body.OpenComponent<Grid>(5);
            body.AddAttribute(6, "Id", 105);
            body.AddAttribute(7, "Content", (RenderFragment)(grid =>
            {
                grid.OpenComponent<GridContent>(8);
                // Thickness runs left, top, right, bottom, so the cell is padded 5 units on the
                // right only.
                grid.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                grid.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<Image>(11);
                    // The binding names no Path, only a converter, so in WPF binding terms the
                    // bound value itself is what goes through convIdToImageSource.
                    cell.AddAttribute(12, "SourceBinding", "{Binding Converter=convIdToImageSource}");
                    cell.AddAttribute(13, "Id", 106);
                    cell.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                    // The image is fixed at 16 units square, whatever the source image's own size.
                    cell.AddAttribute(15, "Dimension", new Dimension(16d, 16d));
                    cell.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            body.CloseComponent();
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    /// <summary>
    /// HostIndex stays -1 when the host does not set it.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
