/*
 * Renders a data template that turns its data context into a two-column, non-selectable list view
 * inside a grid with uniform padding. The list items come from passing the whole data context
 * through the convNpcPreferenceToItemList converter. Each row shows a "Name" cell drawn with
 * "PreferenceItemTemplate" and a "Value" cell drawn with "PreferenceValueTemplate". Each column
 * carries its own sort command key. BuildRenderTree puts Body first, then builds the grid, whose
 * content fragment calls the list view local function, all inside a CascadingValue of this
 * instance. The IFrameworkElementParent members store Root and pass loaded notices to Parent.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

public class NpcPreferenceItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<NpcPreferenceItemTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_Grid(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<Grid>(5);
                __builder3.AddAttribute(6, "Id", 92);
                __builder3.AddAttribute(7, "Content", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<GridContent>(8);
                    // Thickness(5.0) sets the same 5 on all four sides. The list view's margin
                    // below uses the same uniform value.
                    __builder4.AddAttribute(9, "Padding", new Thickness(5.0));
                    __builder4.AddAttribute(10, nameof(GridContent.ChildContent), (RenderFragment)((__builder5) => __BuildRenderTree_ListView(__builder5)));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }

            void __BuildRenderTree_ListView(RenderTreeBuilder __builder5)
            {
                __builder5.OpenComponent<ListViewElement<object>>(11);
                __builder5.AddAttribute(12, nameof(ListViewElement<object>.ItemsSourceBinding), "{Binding Converter=convNpcPreferenceToItemList}");
                __builder5.AddAttribute(13, nameof(ListViewElement<object>.IsSelectable), false);
                // The colour is passed as an ARGB hex string; "#FFFFFFFF" is opaque white.
                __builder5.AddAttribute(14, nameof(ListViewElement<object>.BackgroundColor), "#FFFFFFFF");
                __builder5.AddAttribute(15, "Id", 93);
                __builder5.AddAttribute(16, nameof(ListViewElement<object>.Margin), new Thickness(5.0));
                // Only the sixth of the six Dimension values is set, to 300; the other five are
                // NaN.
                __builder5.AddAttribute(17, nameof(ListViewElement<object>.Dimension), new Dimension(Double.NaN, Double.NaN, Double.NaN, Double.NaN, Double.NaN, 300.0));
                __builder5.AddAttribute(18, nameof(ListViewElement<object>.GridViewColumns), (RenderFragment)((__builder6) =>
                {
                    // Columns are written in display order, "Name" before "Value". Each column
                    // names a different command key, so sorting by name and sorting by value are
                    // separate commands.
                    __builder6.OpenComponent<GridViewColumn>(19);
                    __builder6.AddAttribute(20, nameof(GridViewColumn.Header), "Name");
                    __builder6.AddAttribute(21, nameof(GridViewColumn.CellTemplateKey), "PreferenceItemTemplate");
                    __builder6.AddAttribute(22, nameof(GridViewColumn.CommandKey), "SortByNameCommand");
                    __builder6.CloseComponent();
                    __builder6.AddMarkupContent(23, "\r\n                    ");
                    __builder6.OpenComponent<GridViewColumn>(24);
                    __builder6.AddAttribute(25, nameof(GridViewColumn.Header), "Value");
                    __builder6.AddAttribute(26, nameof(GridViewColumn.CellTemplateKey), "PreferenceValueTemplate");
                    __builder6.AddAttribute(27, nameof(GridViewColumn.CommandKey), "SortByValueCommand");
                    __builder6.CloseComponent();
                }));
                __builder5.AddAttribute(28, nameof(ListViewElement<object>.Content), (RenderFragment)((__builder6) =>
                {
                    // No rows are written in markup; the list gets its data only from the items
                    // source binding above.
                    __builder6.OpenComponent<ListViewContent<object>>(29);
                    __builder6.CloseComponent();
                }));
                __builder5.CloseComponent();
            }

            __BuildRenderTree_Grid(__builder2);
        }));
        __builder.CloseComponent();
    }
    #endregion

    public FrameworkElement? Root { get; private set; }

    [Parameter] public IDataTemplateParent? Parent { get; set; }

    [Parameter] public object? DataContext { get; set; }

    [Parameter] public object? HostReference { get; set; }

    [Parameter] public int HostIndex { get; set; } = -1;

    // "IFrameworkElementParent"
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false; // Not Found
    }
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
