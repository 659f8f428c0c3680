/*
 * Renders a bordered two-column grid after the routed page Body, pairing a fixed "Metabolism
 * Cost:" label with a value bound to the RawMetabolismCost path. On initialization the component
 * gets its data context from BindingTree. While rendering it cascades itself to nested elements.
 * After its first render it attaches itself to its parent layout. Children report back through
 * AddChild, which records the root panel, and NotifyChildLoaded, which tells the parent that the
 * layout has loaded. SetParent must run before the first render, because the attach call is made
 * only once.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows.Controls;

namespace PgSearch;

public class PgAbilityPvXFullTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized() {
        // The data context arrives through the out parameter and is stored before base
        // initialization, so it is already set when the first render builds the tree.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender) {
        base.OnAfterRender(firstRender);
        // firstRender is true on the first render only. A parent set after that point never
        // receives SetAttachedLayout, and a null Parent skips the call without error.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
        // No name ever matches: every call yields a null child and false.
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child) {
        // Each call overwrites RootPanel. A child that is not a PanelElement leaves it null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
        // The loaded child itself is ignored, so any child's load is reported as the whole layout
        // loading. Nothing happens while Parent is null.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // Cascading this instance lets descendants that declare a matching cascading parameter
        // reach the layout. The integer arguments are render sequence numbers, which must stay
        // fixed per call site so diffing can match frames.
        builder.OpenComponent<CascadingValue<PgAbilityPvXFullTemplateLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<BorderElement>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#000000FF");
            content.AddAttribute(8, "BorderThickness", "1,1,1,1");
            content.AddAttribute(9, "Id", 243);
            content.AddAttribute(10, "ChildContent", (RenderFragment)(border => {
                border.OpenComponent<BorderContent>(11);
                border.AddAttribute(12, "ChildContent", (RenderFragment)(grid => {
                    grid.OpenComponent<GridElement>(13);
                    grid.AddAttribute(14, "Id", 244);
                    // Thickness values run left, top, right, bottom, so the grid is inset 10 units
                    // on every side inside the one-unit border.
                    grid.AddAttribute(15, "Margin", "10,10,10,10");
                    grid.AddAttribute(16, "ColumnDefinitions", (RenderFragment)(columns => {
                        // Two column definitions with no width set create columns 0 and 1, which
                        // the GridContent cells below address by index.
                        columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(17);
                        columns.CloseComponent();
                        columns.AddMarkupContent(18, "\r\n                ");
                        columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(19);
                        columns.CloseComponent();
                    }));
                    grid.AddAttribute(20, "Content", (RenderFragment)(cells => {
                        cells.OpenComponent<GridContent>(21);
                        cells.AddAttribute(22, "Column", 0);
                        cells.AddAttribute(23, "ChildContent", (RenderFragment)(cell => {
                            cell.OpenComponent<TextBlock>(24);
                            cell.AddAttribute(25, "Text", "Metabolism Cost:");
                            cell.AddAttribute(26, "TextWrap", true);
                            cell.AddAttribute(27, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                            cell.AddAttribute(28, "Id", 245);
                            cell.CloseComponent();
                        }));
                        cells.CloseComponent();
                        cells.AddMarkupContent(29, "\r\n                ");
                        cells.OpenComponent<GridContent>(30);
                        cells.AddAttribute(31, "Column", 1);
                        cells.AddAttribute(32, "ChildContent", (RenderFragment)(cell => {
                            cell.OpenComponent<TextBlock>(33);
                            // The value comes from a WPF-style binding string on the
                            // RawMetabolismCost path. The 5-unit left margin keeps it apart from
                            // the right-aligned label in column 0.
                            cell.AddAttribute(34, "TextBinding", "{Binding Path=RawMetabolismCost}");
                            cell.AddAttribute(35, "TextWrap", true);
                            cell.AddAttribute(36, "Id", 246);
                            cell.AddAttribute(37, "Margin", "5,0,0,0");
                            cell.CloseComponent();
                        }));
                        cells.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                border.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
