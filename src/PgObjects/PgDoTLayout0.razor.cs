/*
 * Builds a Blazor render tree that lays out one object as a two-column, four-row grid. The grid
 * holds a full-width description, then label and value rows for special rules, attributes that
 * delta and attributes that mod. OnInitialized gets the data context from BindingTree before any
 * render, and BuildRenderTree cascades this instance to its content. After the first render the
 * layout attaches itself to the parent given by SetParent, and it later reports child loads to
 * that same parent.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgDoTLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The out value goes into a local that shadows the DataContext property and is copied
            // to the property next, so it is in place before the base initialization and the first
            // render.
            BindingTree.InitLayout(this, out var DataContext);

            this.DataContext = DataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Must run before the first render completes, because OnAfterRender attaches the layout
        /// only once; a parent set later is never attached by this class.
        /// </summary>
        public void SetParent(ILayoutParent? parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Limiting the attach to the first render keeps re-renders from attaching again; if
            // Parent is still null here, the attach is skipped for good.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }
        public object? DataContext { get; private set; }
        public PanelElement? RootPanel { get; private set; }

        /// <summary>
        /// Returns false for every name and sets child to null despite its non-nullable type, so
        /// callers must check the result before using child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null!; return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call replaces the previous value, and a child that is not a PanelElement sets
            // RootPanel to null rather than keeping the old panel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child is not inspected, so any child's load is reported as the whole layout
            // having loaded; nothing happens while Parent is null.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals tied to source position so Blazor's diff can
            // match frames between renders; reusing or shifting one makes unchanged elements look
            // new.
            builder.OpenComponent<CascadingValue<PgDoTLayout0>>(0);
            // Passing this as the cascading value lets components inside Body and the grid receive
            // this layout as a cascading parameter of type PgDoTLayout0.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");

                body.OpenComponent<GridElement>(5);
                body.AddAttribute(6, "Id", 1005);
                // Two column definitions and four row definitions below give the 2×4 grid; cells
                // in Content use rows 0 to 3, so another row of cells needs another RowDefinition.
                body.AddAttribute(7, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(8);
                    columns.CloseComponent();
                    columns.AddMarkupContent(9, "\r\n        ");
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(10);
                    columns.CloseComponent();
                }));
                body.AddAttribute(11, "RowDefinitions", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(12);
                    rows.CloseComponent();
                    rows.AddMarkupContent(13, "\r\n        ");
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(14);
                    rows.CloseComponent();
                    rows.AddMarkupContent(15, "\r\n        ");
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(16);
                    rows.CloseComponent();
                    rows.AddMarkupContent(17, "\r\n        ");
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(18);
                    rows.CloseComponent();
                }));
                body.AddAttribute(19, "Content", (RenderFragment)(cells =>
                {
                    // Description spanning both columns
                    cells.OpenComponent<GridContent>(20);
                    cells.AddAttribute(21, "Column", 0);
                    // Column 0 with ColumnSpan 2 covers both columns, so no other cell is placed
                    // in row 0.
                    cells.AddAttribute(22, "ColumnSpan", 2);
                    cells.AddAttribute(23, "Row", 0);
                    cells.AddAttribute(24, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(25);
                        // The binding has no Path, so in WPF binding syntax it targets the source
                        // object itself, and convObjectToText turns that object into text.
                        cell.AddAttribute(26, "TextBinding", "{Binding Converter=convObjectToText}");
                        cell.AddAttribute(27, "TextWrap", true);
                        cell.AddAttribute(28, "Id", 1006);
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(29, "\r\n        ");

                    // Special rules
                    cells.OpenComponent<GridContent>(30);
                    cells.AddAttribute(31, "Column", 0);
                    cells.AddAttribute(32, "Row", 1);
                    cells.AddAttribute(33, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(34);
                        cell.AddAttribute(35, "Text", "Special Rules:");
                        cell.AddAttribute(36, "TextWrap", true);
                        // Right alignment pushes each column 0 label against its value in column
                        // 1; the three label rows repeat this pattern with their own text and Id.
                        cell.AddAttribute(37, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                        cell.AddAttribute(38, "Id", 1007);
                        // Labels use 0 as the first margin value while value cells use 5, which
                        // leaves a gap between the columns; both use 10 as the second value.
                        cell.AddAttribute(39, "Margin", "0,10,0,0");
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(40, "\r\n        ");

                    cells.OpenComponent<GridContent>(41);
                    cells.AddAttribute(42, "Column", 1);
                    cells.AddAttribute(43, "Row", 1);
                    cells.AddAttribute(44, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(45);
                        // convEnumToText gets the static DoTSpecialRuleTextMap as its converter
                        // parameter, so the text for SpecialRuleList comes from that map.
                        cell.AddAttribute(46, "TextBinding", "{Binding Path=SpecialRuleList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DoTSpecialRuleTextMap}}");
                        cell.AddAttribute(47, "TextWrap", true);
                        cell.AddAttribute(48, "Id", 1008);
                        cell.AddAttribute(49, "Margin", "5,10,0,0");
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(50, "\r\n        ");

                    // Attributes that delta
                    cells.OpenComponent<GridContent>(51);
                    cells.AddAttribute(52, "Column", 0);
                    cells.AddAttribute(53, "Row", 2);
                    cells.AddAttribute(54, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(55);
                        cell.AddAttribute(56, "Text", "Attributes That Delta:");
                        cell.AddAttribute(57, "TextWrap", true);
                        cell.AddAttribute(58, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                        cell.AddAttribute(59, "Id", 1009);
                        cell.AddAttribute(60, "Margin", "0,10,0,0");
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(61, "\r\n        ");

                    cells.OpenComponent<GridContent>(62);
                    cells.AddAttribute(63, "Column", 1);
                    cells.AddAttribute(64, "Row", 2);
                    cells.AddAttribute(65, "ChildContent", (RenderFragment)(cell =>
                    {
                        // An items control turns each entry of AttributesThatDeltaList into its
                        // own item, and horizontal orientation with PanelWrap lets items flow
                        // across and wrap when column 1 is narrow.
                        cell.OpenComponent<ItemsControlElement<object>>(66);
                        cell.AddAttribute(67, "ItemsSourceBinding", "{Binding Path=AttributesThatDeltaList}");
                        // The mod row below names the same template selector, so both attribute
                        // lists choose item templates the same way.
                        cell.AddAttribute(68, "ItemTemplateSelector", "selNextOrLastAttributeKey");
                        cell.AddAttribute(69, "PanelOrientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(70, "PanelWrap", true);
                        cell.AddAttribute(71, "Id", 1010);
                        cell.AddAttribute(72, "Margin", "5,10,0,0");
                        cell.AddAttribute(73, "ChildContent", (RenderFragment)(items =>
                        {
                            items.OpenComponent<ItemsControlContent<object>>(74);
                            items.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(75, "\r\n        ");

                    // Attributes that mod
                    cells.OpenComponent<GridContent>(76);
                    cells.AddAttribute(77, "Column", 0);
                    cells.AddAttribute(78, "Row", 3);
                    cells.AddAttribute(79, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(80);
                        cell.AddAttribute(81, "Text", "Attributes That Mod:");
                        cell.AddAttribute(82, "TextWrap", true);
                        cell.AddAttribute(83, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                        cell.AddAttribute(84, "Id", 1011);
                        cell.AddAttribute(85, "Margin", "0,10,0,0");
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                    cells.AddMarkupContent(86, "\r\n        ");

                    cells.OpenComponent<GridContent>(87);
                    cells.AddAttribute(88, "Column", 1);
                    cells.AddAttribute(89, "Row", 3);
                    cells.AddAttribute(90, "ChildContent", (RenderFragment)(cell =>
                    {
                        // Mirrors the delta row, differing only in binding AttributesThatModList,
                        // its Id and its sequence numbers.
                        cell.OpenComponent<ItemsControlElement<object>>(91);
                        cell.AddAttribute(92, "ItemsSourceBinding", "{Binding Path=AttributesThatModList}");
                        cell.AddAttribute(93, "ItemTemplateSelector", "selNextOrLastAttributeKey");
                        cell.AddAttribute(94, "PanelOrientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(95, "PanelWrap", true);
                        cell.AddAttribute(96, "Id", 1012);
                        cell.AddAttribute(97, "Margin", "5,10,0,0");
                        cell.AddAttribute(98, "ChildContent", (RenderFragment)(items =>
                        {
                            items.OpenComponent<ItemsControlContent<object>>(99);
                            items.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    cells.CloseComponent();
                }));
                body.CloseComponent();
            }));
            // Closes the CascadingValue opened first; each OpenComponent in the nested fragments
            // is closed inside its own fragment, and an unbalanced pair would break the render
            // tree.
            builder.CloseComponent();
        }
    }
}
