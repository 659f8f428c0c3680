/*
 * Renders a bordered two-column grid that pairs the label "Metabolism Cost:" with the value bound
 * to RawMetabolismCost. It uses the same host plumbing as the other template layouts: the instance
 * cascades itself, keeps the element added through AddChild as Root, and relays that element's
 * load to Parent. The grid's columns and its cells are passed as separate fragments, and each cell
 * picks its column by index.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using System.Windows;
using System.Windows.Controls;

using WpfLayout.Blazor;
using PgObjects;

namespace PgSearch;
public class PgAbilityPvXFullTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }
    public bool FindChildByName(string name, out FrameworkElement child) { child = null; return false; }
    /// <summary>
    /// Root holds only the latest element passed here, and it is null before the first call.
    /// </summary>
    public void AddChild(FrameworkElement child) { Root = child; }
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// When no Parent is set, the load notice is dropped.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgAbilityPvXFullTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            // The outer Border sets fixed colors, a BorderThickness of 1 and a Padding of 10
            // around the grid.
            content.OpenComponent<Border>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#000000FF");
            content.AddAttribute(8, "BorderThickness", new Thickness(1));
            content.AddAttribute(9, "Padding", new Thickness(10));
            content.AddAttribute(10, "Id", 68);
            content.AddAttribute(11, "ChildContent", (RenderFragment)(border =>
            {
                border.OpenComponent<Grid>(12);
                border.AddAttribute(13, "Id", 69);
                border.AddAttribute(14, "Margin", new Thickness(10));
                // Two ColumnDefinitions with no attributes declare the columns. The GridContent
                // Column values 0 and 1 below index these two definitions in order.
                border.AddAttribute(15, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(16);
                    columns.CloseComponent();
                    columns.AddMarkupContent(17, "\r\n            ");
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(18);
                    columns.CloseComponent();
                }));
                border.AddAttribute(19, "Content", (RenderFragment)(cells =>
                {
                    cells.OpenComponent<GridContent>(20);
                    cells.AddAttribute(21, "Column", 0);
                    cells.AddAttribute(22, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(23);
                        cell.AddAttribute(24, "TextInit", "Metabolism Cost:");
                        cell.AddAttribute(25, "TextWrap", true);
                        // Right alignment keeps the label text against the edge next to the value
                        // in column 1.
                        cell.AddAttribute(26, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                        cell.AddAttribute(27, "Id", 70);
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(28, "\r\n            ");
                    cells.OpenComponent<GridContent>(29);
                    cells.AddAttribute(30, "Column", 1);
                    // The cell's Padding matches the Margin of the TextBlock inside it, the same
                    // pairing used by the other padded cells in these layouts.
                    cells.AddAttribute(31, "Padding", new Thickness(5, 0, 0, 0));
                    cells.AddAttribute(32, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(33);
                        // The value text is RawMetabolismCost as the binding produces it, with no
                        // converter applied.
                        cell.AddAttribute(34, "TextBinding", "{Binding Path=RawMetabolismCost}");
                        cell.AddAttribute(35, "TextWrap", true);
                        cell.AddAttribute(36, "Id", 71);
                        cell.AddAttribute(37, "Margin", new Thickness(5, 0, 0, 0));
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                }));
                border.CloseComponent();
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
    /// <summary>
    /// HostIndex defaults to -1 when not supplied; Parent, DataContext and HostReference default to
    /// null.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
