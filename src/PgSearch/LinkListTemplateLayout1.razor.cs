/*
 * Builds by hand the Blazor render tree for a WPF-style layout that lists the pages linking to the
 * current one. OnInitialized gets the data context from BindingTree before anything renders.
 * BuildRenderTree cascades the component to its descendants and nests a dock panel, a grid, a
 * stack and a per-category link grid through the static Build* helpers. Child elements then report
 * back: AddChild records the root panel, and NotifyChildLoaded forwards loading to the parent.
 * After the first render the layout attaches itself to that parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Windows.Media.Effects;

using WpfLayout.Blazor;

namespace PgSearch;

public class LinkListTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    /// <summary>
    /// This table drives both the row definitions and the row content. Its length sets the row
    /// count (13 here), its order sets each row's grid index and element ids, and Selector becomes
    /// the ConverterParameter of both converters. Adding an entry adds one row and two ids.
    /// </summary>
    private static readonly (string Label, string Selector)[] LinkCategories = new[]
    {
        ("Abilities:", "A"),
        ("Attributes:", "T"),
        ("Goals:", "D"),
        ("Effects:", "E"),
        ("Items:", "I"),
        ("Lore Books:", "L"),
        ("NPC:", "N"),
        ("Player Titles:", "P"),
        ("Powers:", "W"),
        ("Quests:", "Q"),
        ("Recipes:", "R"),
        ("Skills:", "S"),
        ("Storage Vaults:", "V"),
    };

    protected override void OnInitialized()
    {
        // The data context must be assigned here, before base.OnInitialized and the first render,
        // because the bindings built later are resolved against it.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out var dataContext);
        this.DataContext = dataContext;

        base.OnInitialized();
    }
    
    /// <summary>
    /// Parent stays null until this is called. Every parent call uses ?., so notifications made
    /// before then are dropped.
    /// </summary>
    public void SetParent(ILayoutParent parent) => this.Parent = parent;

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // Checking firstRender attaches the layout to its parent once, not on every re-render.
        if (firstRender)
        {
            this.Parent?.SetAttachedLayout(this);
        }
    }
    
    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// This always reports no match, so lookups by name never find a child of this layout.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = default;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call replaces the earlier value. The as cast leaves RootPanel null when the child
        // is not a PanelElement.
        this.RootPanel = child as PanelElement;
    }
    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The child argument is ignored: any child that finishes loading reports the whole layout
        // as loaded.
        this.Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Wrapping everything in a CascadingValue of this instance lets descendant elements
        // receive the layout. Sequence numbers are fixed per source position, and each helper
        // keeps its own range (0–7, 8–22, 23–51, 52–64, 65–90), so moved code should keep them
        // distinct.
        builder.OpenComponent<CascadingValue<LinkListTemplateLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // Body renders ahead of the dock panel, inside the same cascading value.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<DockPanelElement>(5);
            // Element ids run from 98 to 104 for the fixed structure, and from 105 upward for the
            // category rows.
            content.AddAttribute(6, "Id", 98);
            content.AddAttribute(7, "ChildContent", (RenderFragment)BuildDockPanel);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void BuildDockPanel(RenderTreeBuilder builder)
    {
        // The Top-docked content holds a horizontal separator, then a content block with Dock
        // "None" wrapping the container marked IsLast, which holds the main grid.
        builder.OpenComponent<DockPanelContent>(8);
        builder.AddAttribute(9, "Dock", "Top");
        builder.AddAttribute(10, "ChildContent", (RenderFragment)(top =>
        {
            top.OpenComponent<DockPanelContainer>(11);
            top.AddAttribute(12, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<Separator>(13);
                container.AddAttribute(14, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                container.AddAttribute(15, "Id", 99);
                container.CloseComponent();
            }));
            top.CloseComponent();
            top.AddMarkupContent(16, "\r\n        ");
            top.OpenComponent<DockPanelContent>(17);
            top.AddAttribute(18, "Dock", "None");
            top.AddAttribute(19, "ChildContent", (RenderFragment)(fill =>
            {
                fill.OpenComponent<DockPanelContainer>(20);
                fill.AddAttribute(21, "IsLast", true);
                fill.AddAttribute(22, "ChildContent", (RenderFragment)BuildMainGrid);
                fill.CloseComponent();
            }));
            top.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void BuildMainGrid(RenderTreeBuilder builder)
    {
        // Neither GridContent sets Row or Column, so the message and the stack occupy the same
        // cell.
        builder.OpenComponent<GridElement>(23);
        builder.AddAttribute(24, "Id", 100);
        builder.AddAttribute(25, "Margin", "0,5,0,10");
        builder.AddAttribute(26, "Content", (RenderFragment)(grid =>
        {
            grid.OpenComponent<GridContent>(27);
            grid.AddAttribute(28, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<TextBlock>(29);
                cell.AddAttribute(30, "Text", "There are no pages with links to here");
                cell.AddAttribute(31, "FontWeight", "Bold");
                cell.AddAttribute(32, "Id", 101);
                // The binding is passed as a string attribute. It uses the same converter as the
                // stack below, but with the parameter VisibleCollapsed instead of
                // CollapsedVisible, so the message and the link list take opposite visibilities
                // from the same LinkList value.
                cell.AddAttribute(33, "VisibilityBinding", "{Binding Path=LinkList, Converter=convZeroToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                cell.AddAttribute(34, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(35, "\r\n                        ");
            grid.OpenComponent<GridContent>(36);
            grid.AddAttribute(37, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<StackPanelElement>(38);
                cell.AddAttribute(39, "Id", 102);
                cell.AddAttribute(40, "VisibilityBinding", "{Binding Path=LinkList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(41, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<StackPanelContent>(42);
                    stack.AddAttribute(43, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(44);
                        item.AddAttribute(45, "Text", "The following pages link here");
                        item.AddAttribute(46, "FontWeight", "Bold");
                        item.AddAttribute(47, "Id", 103);
                        item.AddAttribute(48, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
                        item.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(49, "\r\n                                ");
                    stack.OpenComponent<StackPanelContent>(50);
                    stack.AddAttribute(51, "ChildContent", (RenderFragment)BuildLinkGrid);
                    stack.CloseComponent();
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void BuildLinkGrid(RenderTreeBuilder builder)
    {
        builder.OpenComponent<GridElement>(52);
        builder.AddAttribute(53, "Id", 104);
        // Column 0 is sized Auto for the labels, and column 1 takes the remaining width as 1* for
        // the link lists.
        builder.AddAttribute(54, "ColumnDefinitions", (RenderFragment)(columns =>
        {
            columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(55);
            columns.AddAttribute(56, "Width", "Auto");
            columns.CloseComponent();
            columns.AddMarkupContent(57, "\r\n                                            ");
            columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(58);
            columns.AddAttribute(59, "Width", "1*");
            columns.CloseComponent();
        }));
        builder.AddAttribute(60, "RowDefinitions", (RenderFragment)(rows =>
        {
            // One Auto-height row is emitted per category. The loop reuses sequence numbers 61–63
            // on each pass, which is how Blazor expects repeated content to be numbered.
            for (int row = 0; row < LinkCategories.Length; row++)
            {
                // Whitespace markup goes only between rows, never before the first one.
                if (row > 0)
                {
                    rows.AddMarkupContent(61, "\r\n                                            ");
                }

                rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(62);
                rows.AddAttribute(63, "Height", "Auto");
                rows.CloseComponent();
            }
        }));
        builder.AddAttribute(64, "Content", (RenderFragment)BuildLinkRows);
        builder.CloseComponent();
    }

    private static void BuildLinkRows(RenderTreeBuilder builder)
    {
        // Each category yields two cells in the same grid row: the label in column 0 and the items
        // list in column 1.
        for (int row = 0; row < LinkCategories.Length; row++)
        {
            // These locals are declared inside the loop body, so each iteration's lambdas capture
            // their own values rather than the shared loop counter.
            int gridRow = row;
            string label = LinkCategories[row].Label;
            string selector = LinkCategories[row].Selector;
            // Doubled braces escape to literal braces. For selector "A" this yields "{Binding
            // Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=A}".
            string visibilityBinding = $"{{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter={selector}}}";
            string itemsSourceBinding = $"{{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter={selector}}}";
            // Ids come in pairs per row: row 0 gives label 105 and list 106, and row 12 gives 129
            // and 130. None of them collide with 98–104.
            int labelId = 105 + (2 * row);
            int listId = labelId + 1;

            if (row > 0)
            {
                builder.AddMarkupContent(65, "\r\n                                            ");
            }

            builder.OpenComponent<GridContent>(66);
            builder.AddAttribute(67, "Column", 0);
            builder.AddAttribute(68, "Row", gridRow);
            builder.AddAttribute(69, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<TextBlock>(70);
                cell.AddAttribute(71, "Text", label);
                cell.AddAttribute(72, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                cell.AddAttribute(73, "Id", labelId);
                // The label and the list share one visibility binding, so a category's row shows
                // or hides as a unit.
                cell.AddAttribute(74, "VisibilityBinding", visibilityBinding);
                cell.AddAttribute(75, "Margin", "0,10,0,0");
                cell.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(76, "\r\n                                            ");
            builder.OpenComponent<GridContent>(77);
            builder.AddAttribute(78, "Column", 1);
            builder.AddAttribute(79, "Row", gridRow);
            builder.AddAttribute(80, "ChildContent", (RenderFragment)(cell =>
            {
                // The list reads its items through the selector binding and picks item templates
                // through the selector named selNextOrLastLink. Its panel lays items out
                // horizontally and wraps them.
                cell.OpenComponent<ItemsControlElement<object>>(81);
                cell.AddAttribute(82, "ItemsSourceBinding", itemsSourceBinding);
                cell.AddAttribute(83, "ItemTemplateSelector", "selNextOrLastLink");
                cell.AddAttribute(84, "PanelOrientation", WpfLayout.Blazor.Orientation.Horizontal);
                cell.AddAttribute(85, "PanelWrap", true);
                cell.AddAttribute(86, "Id", listId);
                cell.AddAttribute(87, "VisibilityBinding", visibilityBinding);
                cell.AddAttribute(88, "Margin", "5,10,0,0");
                cell.AddAttribute(89, "ChildContent", (RenderFragment)(items =>
                {
                    // The ItemsControlContent child is opened with no attributes or content of its
                    // own.
                    items.OpenComponent<ItemsControlContent<object>>(90);
                    items.CloseComponent();
                }));
                cell.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
