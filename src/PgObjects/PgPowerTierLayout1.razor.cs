/*
 * Defines a Blazor layout component that renders its page body followed by a four-column grid of
 * text and bound values for a power tier. OnInitialized obtains the data context from BindingTree,
 * SetParent records the owning layout parent, and after the first render the component attaches
 * itself to that parent. BuildRenderTree cascades the component to descendants, builds the grid's
 * columns, and delegates cell contents to BuildGridContent, which composes them from small static
 * helpers that each open, configure and close one component.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgPowerTierLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context must be stored before base.OnInitialized runs, so anything the base
            // initialization triggers already sees it.
            BindingTree.InitLayout(this, out object? layoutDataContext);
            DataContext = layoutDataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            // Until this is called Parent holds null despite the default! initializer, which is
            // why callers use the null-conditional operator.
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attachment happens once, on the first render only; later re-renders do not call
            // SetAttachedLayout again.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; } = default!;

        public object? DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; } = default!;

        /// <summary>
        /// Name lookup is not supported here: every call yields false with a null child, whatever
        /// the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites RootPanel, so only the last added child counts; a child that is
            // not a PanelElement sets it to null.
            RootPanel = child as PanelElement ?? default!;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Any child's load is reported upward as this layout having loaded, so the parent can
            // be notified more than once.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendant components receive the layout as a cascading
            // parameter of type PgPowerTierLayout1.
            builder.OpenComponent<CascadingValue<PgPowerTierLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted before the grid, so routed page content appears ahead of the
                // tier row.
                content.AddContent(3, Body);
                content.OpenComponent<GridElement>(4);
                content.AddAttribute(5, "Id", 1519);
                content.AddAttribute(6, "Margin", "0,10,0,0");
                // Four column definitions are added, matching the column indexes 0 to 3 that
                // BuildGridContent assigns to its cells.
                content.AddAttribute(7, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    AddColumn(columns, "1*");
                    AddColumn(columns, "3*");
                    AddColumn(columns, "250");
                    AddColumn(columns, "80");
                }));
                content.AddAttribute(8, "Content", (RenderFragment)BuildGridContent);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildGridContent(RenderTreeBuilder builder)
        {
            // Column 0 is a right-aligned horizontal row reading "Tier", the bound Level with a
            // left margin of 5, then ":", so a Level of 2 shows as "Tier 2:".
            AddGridCell(builder, 0, cell =>
            {
                cell.OpenComponent<StackPanelElement>(0);
                cell.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                cell.AddAttribute(2, "Id", 1520);
                cell.AddAttribute(3, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Right);
                cell.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
                {
                    AddStackItem(items, item => AddText(item, 1521, "Tier"));
                    AddStackItem(items, item => AddBoundText(item, 1522, "{Binding Path=Level}", "5,0,0,0"));
                    AddStackItem(items, item => AddText(item, 1523, ":"));
                }));
                cell.CloseComponent();
            });

            AddGridCell(builder, 1, cell =>
            {
                // Column 1 repeats ItemsControlContent once per entry in the EffectList binding;
                // the element type is object, so entries are not constrained to one type.
                cell.OpenComponent<ItemsControlElement<object>>(0);
                cell.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=EffectList}");
                cell.AddAttribute(2, "Id", 1524);
                cell.AddAttribute(3, "Margin", "5,0,0,0");
                cell.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
                {
                    items.OpenComponent<ItemsControlContent<object>>(0);
                    items.CloseComponent();
                }));
                cell.CloseComponent();
            });

            AddGridCell(builder, 2, cell =>
            {
                cell.OpenComponent<StackPanelElement>(0);
                cell.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                cell.AddAttribute(2, "Id", 1525);
                // The whole Min/Max/Required row's visibility comes from RawSkillLevelPrereq
                // passed through convNullToObject with the CollapsedVisible resource as parameter.
                cell.AddAttribute(3, "VisibilityBinding", "{Binding Path=RawSkillLevelPrereq, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(4, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Left);
                cell.AddAttribute(5, "Margin", "10,0,10,0");
                cell.AddAttribute(6, "ChildContent", (RenderFragment)(items =>
                {
                    // Literal and bound pieces alternate, so values 1, 10 and 5 render as "Level:
                    // Min=1, Max=10, Required=5".
                    AddStackItem(items, item => AddText(item, 1526, "Level: Min="));
                    AddStackItem(items, item => AddBoundText(item, 1527, "{Binding Path=RawMinLevel}", null));
                    AddStackItem(items, item => AddText(item, 1528, ", Max="));
                    AddStackItem(items, item => AddBoundText(item, 1529, "{Binding Path=RawMaxLevel}", null));
                    AddStackItem(items, item => AddText(item, 1530, ", Required="));
                    AddStackItem(items, item => AddBoundText(item, 1531, "{Binding Path=RawSkillLevelPrereq}", null));
                }));
                cell.CloseComponent();
            });

            // Column 3 holds a single bound text: MinRarity shown through convEnumToText with
            // RecipeItemKeyTextMap as the converter parameter.
            AddGridCell(builder, 3, cell => AddBoundText(cell, 1532, "{Binding Path=MinRarity, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeItemKeyTextMap}}", null));
        }

        private static void AddColumn(RenderTreeBuilder builder, string width)
        {
            builder.OpenComponent<ColumnDefinition>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
        }

        private static void AddGridCell(RenderTreeBuilder builder, int column, RenderFragment childContent)
        {
            // Column is set on the GridContent wrapper rather than on the child, so the same
            // child-building lambdas work in any column.
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "ChildContent", childContent);
            builder.CloseComponent();
        }

        private static void AddStackItem(RenderTreeBuilder builder, RenderFragment childContent)
        {
            builder.OpenComponent<StackPanelContent>(0);
            builder.AddAttribute(1, "ChildContent", childContent);
            builder.CloseComponent();
        }

        private static void AddText(RenderTreeBuilder builder, int id, string text)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "Id", id);
            builder.CloseComponent();
        }

        private static void AddBoundText(RenderTreeBuilder builder, int id, string textBinding, string? margin)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "Id", id);
            // A null margin omits the attribute entirely, leaving the TextBlock's own default
            // margin instead of passing null.
            if (margin != null)
                builder.AddAttribute(3, "Margin", margin);
            builder.CloseComponent();
        }
    }
}
