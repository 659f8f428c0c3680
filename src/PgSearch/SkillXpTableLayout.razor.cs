/*
 * Renders a bordered, scrollable table as a Blazor layout. BuildRenderTree wraps the layout Body
 * and a Border, ScrollViewer and DockPanel tree in a CascadingValue carrying this instance.
 * BuildDockContent docks a header row at the top and an items list under it, and BuildHeader,
 * ColumnWidth and HeaderCell build the three-label header grid. The items list reads the binding
 * path XpTable.XpAmountList and uses the template key XpTemplate. As a template host, the
 * component keeps the element given to AddChild in Root and reports loading to its Parent
 * parameter, so Parent must be supplied for that report to happen.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WpfLayout.Blazor;

namespace PgSearch
{
    /// <summary>
    /// https://dotnet.microsoft.com/en-us/learn/aspnet/blazor-tutorial/components-data-binding
    /// https://learn.microsoft.com/en-us/aspnet/core/blazor/data-binding?view=aspnetcore-7.0
    /// https://learn.microsoft.com/en-us/aspnet/core/blazor/components/integrate-third-party-components?view=aspnetcore-7.0#receive-a-reference-to-components
    /// https://blazor-university.com/component-model/referencing-other-components/
    /// https://blazor-university.com/component-model/referencing-other-components/multiple-references-of-the-same-type/
    /// </summary>
    public class SkillXpTableLayout : LayoutComponentBase, IDataTemplateHost
    {
        /// <summary>
        /// The header border and every header cell share this fill, so the row and its cells match;
        /// LineColor is likewise reused for the outer frame, the header's bottom line and the cell
        /// dividers.
        /// </summary>
        private const string HeaderBackground = "#D3D3D3FF";
        private const string LineColor = "#A9A9A9FF";

        /// <summary>
        /// Holds only the latest element passed to AddChild, since a second call replaces the
        /// first; it stays null until AddChild runs.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Name lookup never succeeds here: child is set to null and false is returned, whatever
        /// the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null!;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes of the child are ignored, because the body is empty.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Reports this host, not the child, to Parent; if Parent was never supplied, the
        /// null-conditional call does nothing and the load goes unreported.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequences 0 to 2 belong to the outer builder and 3 to 10 to the ChildContent fragment.
        /// Each RenderFragment lambda is its own region, so inner lambdas can restart at 0 without
        /// clashing. Fixed numbers per source position let Blazor's diff match frames between
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets any descendant declare a cascading parameter of type
            // SkillXpTableLayout and receive this host.
            builder.OpenComponent<CascadingValue<SkillXpTableLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body comes from LayoutComponentBase and renders before the table, inside the
                // cascading value, so the page content can also receive this host.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Border>(5);
                content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                content.AddAttribute(7, "BorderBrushColor", LineColor);
                // Thickness(1) gives all four edges a width of 1, framing the whole table.
                content.AddAttribute(8, "BorderThickness", new Thickness(1));
                content.AddAttribute(9, "Id", 203);
                content.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
                {
                    border.OpenComponent<ScrollViewer>(0);
                    border.AddAttribute(1, "Id", 204);
                    // A Dimension built from 250 and 400 is passed as the scroll viewer's size
                    // parameter.
                    border.AddAttribute(2, "Dimension", new Dimension(250, 400));
                    border.AddAttribute(3, "ChildContent", (RenderFragment)(scroll =>
                    {
                        scroll.OpenComponent<DockPanel>(0);
                        scroll.AddAttribute(1, "Id", 205);
                        // The method group can be cast to RenderFragment because BuildDockContent
                        // takes a RenderTreeBuilder and returns void, matching the delegate.
                        scroll.AddAttribute(2, "ChildContent", (RenderFragment)BuildDockContent);
                        scroll.CloseComponent();
                    }));
                    border.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The Top entry's fragment holds the header container and then a nested None entry. That
        /// entry holds a container marked IsLast that hosts the items control, so the items region
        /// is a child of the Top entry's content rather than its sibling.
        /// </summary>
        private static void BuildDockContent(RenderTreeBuilder dock)
        {
            dock.OpenComponent<DockPanelContent>(0);
            dock.AddAttribute(1, "Dock", "Top");
            dock.AddAttribute(2, "ChildContent", (RenderFragment)(top =>
            {
                top.OpenComponent<DockPanelContainer>(0);
                top.AddAttribute(1, "ChildContent", (RenderFragment)BuildHeader);
                top.CloseComponent();

                // Sequence 2 follows the 0 and 1 used by the header container in the same
                // fragment; reusing 0 would give two frames one position in this region and
                // confuse the diff.
                top.OpenComponent<DockPanelContent>(2);
                top.AddAttribute(3, "Dock", "None");
                top.AddAttribute(4, "ChildContent", (RenderFragment)(rest =>
                {
                    rest.OpenComponent<DockPanelContainer>(0);
                    rest.AddAttribute(1, "IsLast", true);
                    rest.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
                    {
                        container.OpenComponent<ItemsControlElement<object>>(0);
                        // The binding is passed as plain text naming XpTable.XpAmountList, and
                        // each item is rendered with the template stored under the key XpTemplate.
                        container.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=XpTable.XpAmountList}");
                        container.AddAttribute(2, "ItemTemplateKey", "XpTemplate");
                        container.AddAttribute(3, "Id", 214);
                        container.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
                        {
                            // ItemsControlContent is opened with no attributes and is the only
                            // child of the items control.
                            items.OpenComponent<ItemsControlContent<object>>(0);
                            items.CloseComponent();
                        }));
                        container.CloseComponent();
                    }));
                    rest.CloseComponent();
                }));
                top.CloseComponent();
            }));
            dock.CloseComponent();
        }

        /// <summary>
        /// Builds a Border with a bottom-only line (left, top, right, bottom = 0,0,0,1). It holds a
        /// Grid of four columns and three label cells, so the fourth column gets no cell.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder header)
        {
            header.OpenComponent<Border>(0);
            header.AddAttribute(1, "BackgroundColor", HeaderBackground);
            header.AddAttribute(2, "BorderBrushColor", LineColor);
            header.AddAttribute(3, "BorderThickness", new Thickness(0, 0, 0, 1));
            header.AddAttribute(4, "Id", 206);
            header.AddAttribute(5, "ChildContent", (RenderFragment)(border =>
            {
                border.OpenComponent<Grid>(0);
                border.AddAttribute(1, "Id", 207);
                border.AddAttribute(2, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    // Widths are strings: 102, 52 and 82 are fixed sizes, and 1* is the single
                    // star width. They sit beside the item row widths 100, 50 and 80 in
                    // XpTemplateLayout.
                    columns.AddContent(0, ColumnWidth("102"));
                    columns.AddContent(1, ColumnWidth("52"));
                    columns.AddContent(2, ColumnWidth("82"));
                    columns.AddContent(3, ColumnWidth("1*"));
                }));
                border.AddAttribute(3, "Content", (RenderFragment)(cells =>
                {
                    // Each call pairs a column index with a label and two Ids, one for the cell
                    // border and one for its text; for example, column 1 gets Level with Ids 210
                    // and 211.
                    cells.AddContent(0, HeaderCell(0, "XP to reach", 208, 209));
                    cells.AddContent(1, HeaderCell(1, "Level", 210, 211));
                    cells.AddContent(2, HeaderCell(2, "Total", 212, 213));
                }));
                border.CloseComponent();
            }));
            header.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment instead of writing directly, so the caller places it with AddContent
        /// under its own sequence number, while its inner sequences 0 and 1 start fresh.
        /// </summary>
        private static RenderFragment ColumnWidth(string width) => column =>
        {
            column.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
            column.AddAttribute(1, "Width", width);
            column.CloseComponent();
        };

        /// <summary>
        /// Each header cell gets a right-only divider (0,0,1,0), one unit of top and bottom
        /// padding, and centred text with a matching one-unit top and bottom margin. The returned
        /// fragment captures the column, text and both Ids and writes them each time it is invoked.
        /// </summary>
        private static RenderFragment HeaderCell(int column, string text, int borderId, int textId) => cell =>
        {
            cell.OpenComponent<GridContent>(0);
            cell.AddAttribute(1, "Column", column);
            cell.AddAttribute(2, "ChildContent", (RenderFragment)(gridContent =>
            {
                gridContent.OpenComponent<Border>(0);
                gridContent.AddAttribute(1, "BackgroundColor", HeaderBackground);
                gridContent.AddAttribute(2, "BorderBrushColor", LineColor);
                gridContent.AddAttribute(3, "BorderThickness", new Thickness(0, 0, 1, 0));
                gridContent.AddAttribute(4, "Padding", new Thickness(0, 1, 0, 1));
                gridContent.AddAttribute(5, "Id", borderId);
                gridContent.AddAttribute(6, "ChildContent", (RenderFragment)(border =>
                {
                    border.OpenComponent<TextBlock>(0);
                    border.AddAttribute(1, "TextInit", text);
                    border.AddAttribute(2, "Id", textId);
                    border.AddAttribute(3, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Center, WpfLayout.Blazor.VerticalAlignment.Center));
                    border.AddAttribute(4, "Margin", new Thickness(0, 1, 0, 1));
                    border.CloseComponent();
                }));
                gridContent.CloseComponent();
            }));
            cell.CloseComponent();
        };

        /// <summary>
        /// Parent receives the load report from NotifyChildLoaded; HostIndex reads -1 until a
        /// caller sets it.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = null!;
        [Parameter]
        public object DataContext { get; set; } = null!;
        [Parameter]
        public object HostReference { get; set; } = null!;
        [Parameter]
        public int HostIndex { get; set; } = -1;
    } 
}
