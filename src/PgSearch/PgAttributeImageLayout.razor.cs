/*
 * Renders a grid with a single 64 by 64 image, aligned to the top of its cell, whose source is
 * produced from the whole data item through convIdToImageSource. Like the other template layouts,
 * it cascades itself, keeps the element added through AddChild as Root, and tells Parent once that
 * element has loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using System;
using System.Windows;
using System.Windows.Controls;

using WpfLayout.Blazor;
using PgObjects;

namespace PgSearch;
public class PgAttributeImageLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }
    public bool FindChildByName(string name, out FrameworkElement child) { child = null; return false; }
    public void AddChild(FrameworkElement child) { Root = child; }
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// When no Parent is set, the null-conditional skips the notice.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgAttributeImageLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<Grid>(5);
            content.AddAttribute(6, "Id", 68);
            content.AddAttribute(7, "Content", (RenderFragment)(cells =>
            {
                cells.OpenComponent<GridContent>(8);
                // The cell's Padding repeats the Margin given to the image inside it.
                cells.AddAttribute(9, "Padding", new Thickness(0, 0, 10, 0));
                cells.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<Image>(11);
                    // In WPF binding syntax, a binding with no Path takes the data item itself as
                    // its source, so the converter receives the whole object rather than one of
                    // its properties.
                    cell.AddAttribute(12, "SourceBinding", "{Binding Converter=convIdToImageSource}");
                    cell.AddAttribute(13, "Id", 69);
                    cell.AddAttribute(14, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top));
                    cell.AddAttribute(15, "Margin", new Thickness(0, 0, 10, 0));
                    cell.AddAttribute(16, "Dimension", new Dimension(64, 64));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }
    [Parameter]
    public object DataContext { get; set; }
    [Parameter]
    public object HostReference { get; set; }
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
