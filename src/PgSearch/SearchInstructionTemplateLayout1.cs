/*
 * Renders a fixed help box that explains the AND/OR search syntax, built as a Blazor render tree
 * of WPF-style layout elements, and connects itself to a parent layout. Initialization gets a data
 * context from BindingTree. The parent set through SetParent is told once, after the first render,
 * that this layout is attached, and again whenever a child reports it has loaded. BuildRenderTree
 * cascades the component itself to its descendants, then draws a bordered box. The box holds a
 * stack of two wrapped text lines and a three-row example grid, with element Ids numbered from 331
 * upward.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class SearchInstructionTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context comes back through the out parameter and is stored before the base
            // initialization runs.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent has to be set before the first render finishes, or the one-time registration in
        /// OnAfterRender finds null and is skipped.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Limiting this to the first render means the layout attaches to its parent once
            // rather than on every re-render.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }
        public object? DataContext { get; private set; }
        public PanelElement? RootPanel { get; private set; }

        /// <summary>
        /// Every lookup reports no match with a null child, whatever name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call replaces RootPanel, so only the latest child is kept, and a child that is
            // not a PanelElement sets it to null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is not used; any child loading sends this layout to the parent.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendant components that take a cascading parameter
            // of this layout type reach it; Body is rendered ahead of the bordered box.
            builder.OpenComponent<CascadingValue<SearchInstructionTemplateLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(cascadeBuilder =>
            {
                cascadeBuilder.AddContent(3, Body);
                cascadeBuilder.OpenComponent<BorderElement>(4);
                cascadeBuilder.AddAttribute(5, "BackgroundColor", "#FFFFFFFF");
                cascadeBuilder.AddAttribute(6, "BorderBrushColor", "#000000FF");
                cascadeBuilder.AddAttribute(7, "BorderThickness", "1,1,1,1");
                cascadeBuilder.AddAttribute(8, "Id", 331);
                cascadeBuilder.AddAttribute(9, "Width", 470d);
                cascadeBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
                {
                    // Sequence numbers start again at 0 here because each RenderFragment is a
                    // separate builder region.
                    borderBuilder.OpenComponent<BorderContent>(0);
                    borderBuilder.AddAttribute(1, "ChildContent", (RenderFragment)BuildInstructionPanel);
                    borderBuilder.CloseComponent();
                }));
                cascadeBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildInstructionPanel(RenderTreeBuilder builder)
        {
            // The 10-unit left, right and bottom margin insets the content from the border, and
            // each intro line adds its own top margin of 10.
            builder.OpenComponent<StackPanelElement>(0);
            builder.AddAttribute(1, "Id", 332);
            builder.AddAttribute(2, "Margin", "10,0,10,10");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(panelBuilder =>
            {
                AddStackItem(panelBuilder, itemBuilder => AddWrappedText(itemBuilder, "Use AND or OR (case-sensitive, cannot be mixed) to separate terms for complex search. If neither is specified, the search is performed on the exact term, space included.", 333, "0,10,0,0"));
                AddStackItem(panelBuilder, itemBuilder => AddWrappedText(itemBuilder, "Example:", 334, "0,10,0,0"));
                AddStackItem(panelBuilder, BuildExampleGrid);
            }));
            builder.CloseComponent();
        }

        private static void AddStackItem(RenderTreeBuilder builder, RenderFragment content)
        {
            // Wrapping each item in StackPanelContent gives it its own slot in the stack, in the
            // order the calls are made.
            builder.OpenComponent<StackPanelContent>(0);
            builder.AddAttribute(1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddWrappedText(RenderTreeBuilder builder, string text, int id, string margin)
        {
            // Wrapping is on so long text breaks across lines inside the 470-unit border; the
            // intro lines and the grid's description column both use this.
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            builder.AddAttribute(4, "Margin", margin);
            builder.CloseComponent();
        }

        private static void BuildExampleGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridElement>(0);
            builder.AddAttribute(1, "Id", 335);
            builder.AddAttribute(2, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
            {
                // The two Auto columns size to the example term and the colon, and the 1* column
                // takes the remaining width for the wrapping description.
                AddColumn(columnBuilder, "Auto");
                AddColumn(columnBuilder, "Auto");
                AddColumn(columnBuilder, "1*");
            }));
            builder.AddAttribute(3, "RowDefinitions", (RenderFragment)(rowBuilder =>
            {
                // One default row per example, so these three rows match the three AddExample
                // calls; a fourth example would need a fourth row.
                for (int i = 0; i < 3; i++)
                {
                    rowBuilder.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
                    rowBuilder.CloseComponent();
                }
            }));
            builder.AddAttribute(4, "Content", (RenderFragment)(contentBuilder =>
            {
                AddExample(contentBuilder, 0, "cold damage AND ice", "search for occurences of \"cold damage\" and \"ice\" in the same entry.");
                AddExample(contentBuilder, 1, "nature OR fire OR crushing", "search for occurences of \"nature\", \"fire\" or \"crushing\" in any entry.");
                AddExample(contentBuilder, 2, "stuns opponent", "search for occurences of \"stuns opponent\" in any entry.");
            }));
            builder.CloseComponent();
        }

        private static void AddColumn(RenderTreeBuilder builder, string width)
        {
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
        }

        private static void AddExample(RenderTreeBuilder builder, int row, string term, string description)
        {
            // Each row uses three consecutive Ids, one per cell: row 0 gives 336, 337 and 338; row
            // 2 gives 342, 343 and 344.
            int firstId = 336 + row * 3;

            AddGridCell(builder, 0, row, cellBuilder =>
            {
                cellBuilder.OpenComponent<System.Windows.Controls.TextBlock>(0);
                cellBuilder.AddAttribute(1, "Text", term);
                cellBuilder.AddAttribute(2, "FontStyle", "Italic");
                cellBuilder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
                cellBuilder.AddAttribute(4, "Id", firstId);
                cellBuilder.AddAttribute(5, "Margin", "0,5,0,0");
                cellBuilder.CloseComponent();
            });

            AddGridCell(builder, 1, row, cellBuilder =>
            {
                cellBuilder.OpenComponent<System.Windows.Controls.TextBlock>(0);
                cellBuilder.AddAttribute(1, "Text", ":");
                cellBuilder.AddAttribute(2, "Id", firstId + 1);
                cellBuilder.AddAttribute(3, "Margin", "0,5,0,0");
                cellBuilder.CloseComponent();
            });

            // The left margin of 5 separates the description from the colon column.
            AddGridCell(builder, 2, row, cellBuilder => AddWrappedText(cellBuilder, description, firstId + 2, "5,5,0,0"));
        }

        private static void AddGridCell(RenderTreeBuilder builder, int column, int row, RenderFragment content)
        {
            // GridContent carries the column and row indices that place its content in the grid.
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
