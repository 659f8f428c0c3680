/*
 * Renders a fixed help panel that explains the search syntax: AND or OR separators and three
 * worked example queries. BuildRenderTree cascades the component to its descendants, renders the
 * layout Body, and then renders a bordered box whose content comes from BuildInstructions.
 * BuildInstructions adds two paragraphs through AddParagraph and a grid built by BuildExamples,
 * which fills one row per example through AddExample. The component is also the element parent of
 * what it renders: the rendered element registers through AddChild as Root, and its load
 * notification is passed on to Parent. Every element id is a fixed number, except that the example
 * cells compute theirs from the row index.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;
using Controls = System.Windows.Controls;

namespace PgSearch;

public class SearchInstructionTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Whitespace markup placed between sibling elements; GridIndent is the deeper indent used
    /// inside the examples grid.
    /// </summary>
    private const string Indent = "\r\n        ";
    private const string GridIndent = "\r\n                    ";

    [Parameter]
    public IDataTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;

    /// <summary>
    /// Holds the element last passed to AddChild and stays null until AddChild runs.
    /// </summary>
    public FrameworkElement? Root { get; private set; }

    /// <summary>
    /// Always reports no match, so lookups by name never find an element here.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {

    }


    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Tells the template parent that this host has loaded; nothing is sent when Parent is
        // null.
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The cascading value lets any descendant receive this instance, which is how the rendered
        // element can reach AddChild and NotifyChildLoaded.
        builder.OpenComponent<CascadingValue<SearchInstructionTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // Body is rendered ahead of the bordered panel, so the panel follows any content the
            // layout wraps.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<Controls.Border>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#000000FF");
            content.AddAttribute(8, "BorderThickness", new Thickness(1));
            content.AddAttribute(9, "Padding", new Thickness(10, 0, 10, 10));
            content.AddAttribute(10, "Id", 54);
            content.AddAttribute(11, "Dimension", new Dimension(470, double.NaN));
            content.AddAttribute(12, "ChildContent", (RenderFragment)BuildInstructions);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void BuildInstructions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Controls.StackPanel>(13);
        builder.AddAttribute(14, "Id", 55);
        builder.AddAttribute(15, "Margin", new Thickness(10, 0, 10, 10));
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(items =>
        {
            // AddParagraph uses the sequence numbers from the given one through that number plus
            // 7, so 17 takes 17–24 and the next free number is 25, and 26 takes 26–33 before 34.
            AddParagraph(items, 17, "Use AND or OR (case-sensitive, cannot be mixed) to separate terms for complex search. If neither is specified, the search is performed on the exact term, space included.", 56);
            items.AddMarkupContent(25, Indent);
            AddParagraph(items, 26, "Example:", 57);
            items.AddMarkupContent(34, Indent);
            items.OpenComponent<StackPanelContent>(35);
            items.AddAttribute(36, "ChildContent", (RenderFragment)BuildExamples);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps one wrapping TextBlock in a padded StackPanelContent, deriving all eight sequence
    /// numbers from the one passed in so that each call site needs only a single starting number.
    /// </summary>
    private static void AddParagraph(RenderTreeBuilder builder, int sequence, string text, int id)
    {
        builder.OpenComponent<StackPanelContent>(sequence);
        builder.AddAttribute(sequence + 1, "Padding", new Thickness(0, 10, 0, 0));
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(paragraph =>
        {
            paragraph.OpenComponent<Controls.TextBlock>(sequence + 3);
            paragraph.AddAttribute(sequence + 4, "TextInit", text);
            paragraph.AddAttribute(sequence + 5, "TextWrap", true);
            paragraph.AddAttribute(sequence + 6, "Id", id);
            paragraph.AddAttribute(sequence + 7, "Margin", new Thickness(0, 10, 0, 0));
            paragraph.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void BuildExamples(RenderTreeBuilder builder)
    {
        // The grid has three columns: the term, a colon and the description. The first two size to
        // their content, and the star column takes the remaining width so long descriptions wrap
        // there.
        builder.OpenComponent<Controls.Grid>(37);
        builder.AddAttribute(38, "Id", 58);
        builder.AddAttribute(39, "ColumnDefinitions", (RenderFragment)(columns =>
        {
            columns.OpenComponent<ColumnDefinition>(40);
            columns.AddAttribute(41, "Width", "Auto");
            columns.CloseComponent();
            columns.AddMarkupContent(42, GridIndent);
            columns.OpenComponent<ColumnDefinition>(43);
            columns.AddAttribute(44, "Width", "Auto");
            columns.CloseComponent();
            columns.AddMarkupContent(45, GridIndent);
            columns.OpenComponent<ColumnDefinition>(46);
            columns.AddAttribute(47, "Width", "1*");
            columns.CloseComponent();
        }));
        builder.AddAttribute(48, "RowDefinitions", (RenderFragment)(rows =>
        {
            // Three rows with default sizing, one for each AddExample call below.
            rows.OpenComponent<RowDefinition>(49);
            rows.CloseComponent();
            rows.AddMarkupContent(50, GridIndent);
            rows.OpenComponent<RowDefinition>(51);
            rows.CloseComponent();
            rows.AddMarkupContent(52, GridIndent);
            rows.OpenComponent<RowDefinition>(53);
            rows.CloseComponent();
        }));
        builder.AddAttribute(54, "Content", (RenderFragment)(cells =>
        {
            // The row argument picks both the grid row and the block of element ids used for that
            // example.
            AddExample(cells, 0, "cold damage AND ice", "search for occurences of \"cold damage\" and \"ice\" in the same entry.");
            cells.AddMarkupContent(87, GridIndent);
            AddExample(cells, 1, "nature OR fire OR crushing", "search for occurences of \"nature\", \"fire\" or \"crushing\" in any entry.");
            cells.AddMarkupContent(87, GridIndent);
            AddExample(cells, 2, "stuns opponent", "search for occurences of \"stuns opponent\" in any entry.");
        }));
        builder.CloseComponent();
    }

    private static void AddExample(RenderTreeBuilder builder, int row, string term, string description)
    {
        // Each row takes three consecutive ids, one per cell: row 0 gets 59, 60 and 61, and row 2
        // gets 59 + 6 = 65, 66 and 67.
        int firstId = 59 + row * 3;

        // Every call reuses the same sequence numbers; only the Row attribute and the ids differ
        // between rows.
        builder.OpenComponent<GridContent>(55);
        builder.AddAttribute(56, "Column", 0);
        builder.AddAttribute(57, "Row", row);
        builder.AddAttribute(58, "Padding", new Thickness(0, 5, 0, 0));
        builder.AddAttribute(59, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<Controls.TextBlock>(60);
            cell.AddAttribute(61, "TextInit", term);
            cell.AddAttribute(62, "FontStyle", "Italic");
            // Right alignment pushes each term against the colon column.
            cell.AddAttribute(63, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
            cell.AddAttribute(64, "Id", firstId);
            cell.AddAttribute(65, "Margin", new Thickness(0, 5, 0, 0));
            cell.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(66, GridIndent);

        builder.OpenComponent<GridContent>(67);
        builder.AddAttribute(68, "Column", 1);
        builder.AddAttribute(69, "Row", row);
        builder.AddAttribute(70, "Padding", new Thickness(0, 5, 0, 0));
        builder.AddAttribute(71, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<Controls.TextBlock>(72);
            cell.AddAttribute(73, "TextInit", ":");
            cell.AddAttribute(74, "Id", firstId + 1);
            cell.AddAttribute(75, "Margin", new Thickness(0, 5, 0, 0));
            cell.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(76, GridIndent);

        builder.OpenComponent<GridContent>(77);
        builder.AddAttribute(78, "Column", 2);
        builder.AddAttribute(79, "Row", row);
        // The extra left padding of 5 separates the description from the colon.
        builder.AddAttribute(80, "Padding", new Thickness(5, 5, 0, 0));
        builder.AddAttribute(81, "ChildContent", (RenderFragment)(cell =>
        {
            cell.OpenComponent<Controls.TextBlock>(82);
            cell.AddAttribute(83, "TextInit", description);
            cell.AddAttribute(84, "TextWrap", true);
            cell.AddAttribute(85, "Id", firstId + 2);
            cell.AddAttribute(86, "Margin", new Thickness(5, 5, 0, 0));
            cell.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
