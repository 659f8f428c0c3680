/*
 * Renders this layout's Body followed by a grid of two columns and four rows: a full-width bound
 * text, then label/value pairs for special rules and two attribute lists. OnInitialized gets a
 * root object from BindingTree.InitLayout and exposes it as DataContext. After the first render
 * the component attaches itself to Parent. Child elements report back through AddChild and
 * NotifyChildLoaded, which fill RootPanel and forward the loaded signal to Parent. The static
 * helpers each emit one element into a grid cell.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace PgObjects
{
    public class PgDoTLayout1 : LayoutComponentBase, ILayout
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object root);
            // DataContext is assigned before base.OnInitialized runs.
            DataContext = root;

            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Attaching only on the first render means later re-renders do not call
            // SetAttachedLayout again. If SetParent has not been called yet, Parent is null and
            // nothing is attached.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // The lookup always fails: child is set to null and the method returns false for every
            // name.
            child = null;

            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call replaces RootPanel. A child that is not a PanelElement sets it back to
            // null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is not passed on; the parent receives this layout itself.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants receive it as a cascading parameter of type
            // PgDoTLayout1.
            builder.OpenComponent<CascadingValue<PgDoTLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");

                content.OpenComponent<System.Windows.Controls.GridElement>(5);
                content.AddAttribute(6, "Id", 1013);
                content.AddAttribute(7, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(8);
                    columns.CloseComponent();
                    columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(9);
                    columns.CloseComponent();
                }));
                content.AddAttribute(10, "RowDefinitions", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(11);
                    rows.CloseComponent();
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(12);
                    rows.CloseComponent();
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(13);
                    rows.CloseComponent();
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(14);
                    rows.CloseComponent();
                }));
                content.AddAttribute(15, "Content", (RenderFragment)(cells =>
                {
                    // Row 0 spans both columns (span 2) and shows the whole data context converted
                    // to text.
                    AddGridCell(cells, 16, 0, 0, 2, cell => AddBoundText(cell, "{Binding Converter=convObjectToText}", 1014));

                    AddGridCell(cells, 17, 0, 1, 1, cell => AddLabel(cell, "Special Rules:", 1015));
                    // Only the value column gets a left margin of 5, which separates it from the
                    // label in column 0.
                    AddGridCell(cells, 18, 1, 1, 1, cell => AddBoundText(cell, "{Binding Path=SpecialRuleList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DoTSpecialRuleTextMap}}", 1016, "5,10,0,0"));

                    AddGridCell(cells, 19, 0, 2, 1, cell => AddLabel(cell, "Attributes That Delta:", 1017));
                    AddGridCell(cells, 20, 1, 2, 1, cell => AddAttributeList(cell, "{Binding Path=AttributesThatDeltaList}", 1018));

                    AddGridCell(cells, 21, 0, 3, 1, cell => AddLabel(cell, "Attributes That Mod:", 1019));
                    AddGridCell(cells, 22, 1, 3, 1, cell => AddAttributeList(cell, "{Binding Path=AttributesThatModList}", 1020));
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The region restarts the helper's sequence numbers 0–4 on every call. Several cells in
        /// the same fragment can therefore reuse them without breaking Blazor's diffing. ColumnSpan
        /// is left out when it is 1, so GridContent keeps its default. For example, sequence 16
        /// with column 0, row 0 and span 2 emits Column=0, ColumnSpan=2 and Row=0.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, int columnSpan, RenderFragment child)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            if (columnSpan != 1)
            {
                builder.AddAttribute(2, "ColumnSpan", columnSpan);
            }
            builder.AddAttribute(3, "Row", row);
            builder.AddAttribute(4, "ChildContent", child);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The helper always wraps text. Margin is added only when given, so row 0 keeps the
        /// TextBlock default while the special-rules value gets "5,10,0,0".
        /// </summary>
        private static void AddBoundText(RenderTreeBuilder builder, string textBinding, int id, string margin = null)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            if (margin != null)
            {
                builder.AddAttribute(4, "Margin", margin);
            }
            builder.CloseComponent();
        }

        /// <summary>
        /// The fixed top margin of 10 matches the top margin of the value cells beside each label.
        /// </summary>
        private static void AddLabel(RenderTreeBuilder builder, string text, int id)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Justify);
            builder.AddAttribute(4, "Id", id);
            builder.AddAttribute(5, "Margin", "0,10,0,0");
            builder.CloseComponent();
        }

        /// <summary>
        /// The selector name passed here picks the template for each item. Items are stacked
        /// vertically and wrap, with the same left and top margins as the other value cells.
        /// </summary>
        private static void AddAttributeList(RenderTreeBuilder builder, string itemsSourceBinding, int id)
        {
            builder.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(0);
            builder.AddAttribute(1, "ItemsSourceBinding", itemsSourceBinding);
            builder.AddAttribute(2, "ItemTemplateSelector", "selNextOrLastAttributeKey");
            builder.AddAttribute(3, "PanelOrientation", WpfLayout.Blazor.Orientation.Vertical);
            builder.AddAttribute(4, "PanelWrap", true);
            builder.AddAttribute(5, "Id", id);
            builder.AddAttribute(6, "Margin", "5,10,0,0");
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(items =>
            {
                // A single ItemsControlContent is the only child content the items control is
                // given.
                items.OpenComponent<ItemsControlContent<object>>(8);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
