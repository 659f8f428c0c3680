/*
 * Defines a Blazor layout component that renders a single-row, four-column grid showing one power
 * tier: a tier label, an effect list, level limits and a minimum rarity. Every displayed value
 * comes from binding strings resolved against the data context that BindingTree.InitLayout
 * supplies at initialization. The component cascades itself to its children, records the parent it
 * is given, and registers with that parent after the first render. Child notifications are
 * forwarded up as the whole layout being loaded.
 */
#pragma warning disable BL0006
using System.Windows.Controls;
using WpfLayout.Blazor;
using System.Windows;
#pragma warning restore BL0006
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;

namespace PgObjects
{
    public class PgPowerTierLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context is obtained before base initialization runs, so it is set before
            // any rendering that reads it.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            // The stored parent is used later by OnAfterRender and NotifyChildLoaded; until this
            // is called, both skip the parent call.
            Parent = parent;
        }
		
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
			// Attaching only on the first render keeps later re-renders from registering this
			// layout with the parent again.
			if(firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
        }
		public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // Lookup by name never finds a child here: the out value is null and the result is
            // false for any name.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // The 'as' cast leaves RootPanel null when the child is not a PanelElement, and each
            // call replaces the previous value.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Whichever child loads, the parent is told that this whole layout has loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendant components receive the layout as a cascading
            // parameter of type PgPowerTierLayout0.
            builder.OpenComponent<CascadingValue<PgPowerTierLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted ahead of the grid, so any layout content comes before the tier
                // row.
                content.AddContent(3, Body);
                content.OpenComponent<GridElement>(4);
                content.AddAttribute(5, "Id", 1505);
                content.AddAttribute(6, "Margin", "0,10,0,0");
                content.AddAttribute(7, "ColumnDefinitions", (RenderFragment)BuildColumns);
                content.AddAttribute(8, "Content", (RenderFragment)BuildCells);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildColumns(RenderTreeBuilder builder)
        {
            // The order of these calls fixes the column indexes 0 to 3 that BuildCells uses,
            // pairing proportional widths 1* and 3* with fixed widths 250 and 80.
            AddColumn(builder, "1*");
            AddColumn(builder, "3*");
            AddColumn(builder, "250");
            AddColumn(builder, "80");
        }

        private static void AddColumn(RenderTreeBuilder builder, string width)
        {
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
        }

        private static void BuildCells(RenderTreeBuilder builder)
        {
            // Each cell's column index matches the position of a width in BuildColumns, so
            // reordering either method shifts content into different columns.
            AddCell(builder, 0, BuildTierLabel);
            AddCell(builder, 1, BuildEffectList);
            AddCell(builder, 2, BuildLevelInfo);
            AddCell(builder, 3, BuildRarity);
        }

        private static void AddCell(RenderTreeBuilder builder, int column, RenderFragment content)
        {
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void BuildTierLabel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelElement>(0);
            builder.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(2, "Id", 1506);
            builder.AddAttribute(3, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Right);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                AddStackText(items, "Text", "Tier", 1507, null);
                // Only the bound Level value gets a 5-unit left margin, so a Level of 3 shows
                // Tier, then 3 offset by 5 units, then the colon.
                AddStackText(items, "TextBinding", "{Binding Path=Level}", 1508, "5,0,0,0");
                AddStackText(items, "Text", ":", 1509, null);
            }));
            builder.CloseComponent();
        }

        private static void BuildEffectList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ItemsControlElement<object>>(0);
            // A single ItemsControlContent child is declared; its content is not set here.
            builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=EffectList}");
            builder.AddAttribute(2, "Id", 1510);
            builder.AddAttribute(3, "Margin", "5,0,0,0");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(5);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildLevelInfo(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelElement>(0);
            builder.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(2, "Id", 1511);
            // Visibility depends on RawSkillLevelPrereq passed through the named converter with a
            // static resource as parameter.
            builder.AddAttribute(3, "VisibilityBinding", "{Binding Path=RawSkillLevelPrereq, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            builder.AddAttribute(4, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Left);
            builder.AddAttribute(5, "Margin", "10,0,10,0");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(items =>
            {
                // Fixed and bound texts alternate, so RawMinLevel 10, RawMaxLevel 20 and
                // RawSkillLevelPrereq 15 read Level: Min=10, Max=20, Required=15.
                AddStackText(items, "Text", "Level: Min=", 1512, null);
                AddStackText(items, "TextBinding", "{Binding Path=RawMinLevel}", 1513, null);
                AddStackText(items, "Text", ", Max=", 1514, null);
                AddStackText(items, "TextBinding", "{Binding Path=RawMaxLevel}", 1515, null);
                AddStackText(items, "Text", ", Required=", 1516, null);
                AddStackText(items, "TextBinding", "{Binding Path=RawSkillLevelPrereq}", 1517, null);
            }));
            builder.CloseComponent();
        }

        private static void BuildRarity(RenderTreeBuilder builder)
        {
            // MinRarity is shown through an enum-to-text converter with a text map as its
            // parameter, not as the raw enum value.
            AddText(builder, "TextBinding", "{Binding Path=MinRarity, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeItemKeyTextMap}}", 1518, null);
        }

        private static void AddStackText(RenderTreeBuilder builder, string property, string value, int id, string margin)
        {
            builder.OpenComponent<StackPanelContent>(0);
            // Each text gets its own StackPanelContent wrapper, so the panel holds one entry per
            // text in call order.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(cell => AddText(cell, property, value, id, margin)));
            builder.CloseComponent();
        }

        private static void AddText(RenderTreeBuilder builder, string property, string value, int id, string margin)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, property, value);
            builder.AddAttribute(2, "Id", id);
            // A null margin leaves out the Margin attribute entirely, so the TextBlock keeps its
            // default margin.
            if (margin != null)
            {
                builder.AddAttribute(3, "Margin", margin);
            }
            builder.CloseComponent();
        }
    }
}
#pragma warning restore BL0006
