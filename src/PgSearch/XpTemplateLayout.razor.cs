/*
 * Renders one item row of three text cells, each a TextBlock given a binding expression for Xp,
 * Level or TotalXp, in a centred Grid of fixed-width columns. BuildRenderTree wraps the layout
 * Body and that grid in a CascadingValue carrying this instance, and ColumnWidth and BoundCell
 * return fragments that are placed with AddContent. The element given to AddChild is kept in Root,
 * and NotifyChildLoaded reports this host to its Parent parameter.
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
    public class XpTemplateLayout : LayoutComponentBase, IDataTemplateHost
    {
        /// <summary>
        /// Only the latest AddChild argument is kept; it is null before the first call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup always fails with a null child, whatever the name.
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

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Nothing is reported when Parent was not supplied, because the call is null-conditional.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<XpTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Grid>(5);
                content.AddAttribute(6, "Id", 199);
                // The row is centred horizontally and stretched vertically. Its three columns of
                // 100, 50 and 80 include no star width, so the fixed widths add up to 230.
                content.AddAttribute(7, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Center, WpfLayout.Blazor.VerticalAlignment.Stretch));
                content.AddAttribute(8, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    columns.AddContent(0, ColumnWidth("100"));
                    columns.AddContent(1, ColumnWidth("50"));
                    columns.AddContent(2, ColumnWidth("80"));
                }));
                content.AddAttribute(9, "Content", (RenderFragment)(cells =>
                {
                    // Each cell passes a binding expression string, not literal text; column 2
                    // gets TotalXp with Id 202.
                    cells.AddContent(0, BoundCell(0, "{Binding Path=Xp}", 200));
                    cells.AddContent(1, BoundCell(1, "{Binding Path=Level}", 201));
                    cells.AddContent(2, BoundCell(2, "{Binding Path=TotalXp}", 202));
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static RenderFragment ColumnWidth(string width) => column =>
        {
            column.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
            column.AddAttribute(1, "Width", width);
            column.CloseComponent();
        };

        /// <summary>
        /// Returns a fragment that captures column, binding and Id; its sequences start at 0
        /// because each fragment is its own region.
        /// </summary>
        private static RenderFragment BoundCell(int column, string binding, int id) => cell =>
        {
            cell.OpenComponent<GridContent>(0);
            cell.AddAttribute(1, "Column", column);
            cell.AddAttribute(2, "ChildContent", (RenderFragment)(gridContent =>
            {
                gridContent.OpenComponent<TextBlock>(0);
                gridContent.AddAttribute(1, "TextBinding", binding);
                gridContent.AddAttribute(2, "Id", id);
                gridContent.CloseComponent();
            }));
            cell.CloseComponent();
        };

        /// <summary>
        /// Parent receives the load report; HostIndex reads -1 until a caller sets it.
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
