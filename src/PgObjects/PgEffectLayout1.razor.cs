/*
 * Builds, in code, the Blazor render tree for a WPF-style layout that shows an effect object. The
 * layout has a header with an icon and a bold name, a two-column property grid, and a templated
 * link list. On initialization it takes its data context from BindingTree, then exposes itself to
 * descendants through a CascadingValue. After the first render it attaches itself to its parent,
 * and it passes a child's load notice up to that parent. Small static helpers wrap each docked or
 * grid-placed fragment in a render region, and they assemble the binding strings that the elements
 * receive as plain text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;
using CustomControls;

namespace PgObjects
{
    public class PgEffectLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data comes back through the out parameter and is stored as DataContext here, so
            // it is already set when the first BuildRenderTree runs.
            BindingTree.InitLayout(this, out var data);
            this.DataContext = data;
            base.OnInitialized();
        }
        /// <summary>
        /// Stores the parent that OnAfterRender and NotifyChildLoaded report to; while it is null,
        /// both of those calls do nothing.
        /// </summary>
        public void SetParent(ILayoutParent? parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching only on the first render means later re-renders never call
            // SetAttachedLayout again.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        public ILayoutParent? Parent { get; private set; }
        public object? DataContext { get; private set; }
        public PanelElement? RootPanel { get; private set; }
        /// <summary>
        /// Finds no child for any name: the out value is always null and the result is always
        /// false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // Only the latest child is kept, and a child that is not a PanelElement leaves
            // RootPanel null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The argument is not inspected, so every child's load is forwarded to the parent in
            // the same way.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Descendants that declare a cascading parameter of type PgEffectLayout1 receive this
            // instance.
            builder.OpenComponent<CascadingValue<PgEffectLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            // Body is emitted before the dock panel, as its sibling at sequence 0.
            builder.AddContent(0, Body);
            builder.OpenComponent<DockPanelElement>(1);
            // The Id values in this layout run from 1048 to 1074, and each one is used exactly
            // once.
            builder.AddAttribute(2, "Id", 1048);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildMainPanel);
            builder.CloseComponent();
        }

        private void BuildMainPanel(RenderTreeBuilder builder)
        {
            // The header docks Top; the details section uses Dock "None" and is the only one of
            // the pair passed isLast true.
            AddDockContent(builder, 0, "Top", false, BuildHeader);
            AddDockContent(builder, 1, "None", true, BuildDetails);
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1049);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
            // The margin string follows WPF thickness order (left, top, right, bottom), so this
            // gives 10 units of space above the header only.
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildHeaderContent);
            builder.CloseComponent();
        }

        private void BuildHeaderContent(RenderTreeBuilder builder)
        {
            AddDockContent(builder, 0, "Left", false, BuildIcon);
            AddDockContent(builder, 1, "None", true, BuildTitlePanel);
        }

        private void BuildIcon(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Image>(0);
            // The source and tooltip are binding strings evaluated against the data context, each
            // through a named converter; the icon is fixed at 64 by 64 and pinned to the top.
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 1050);
            builder.AddAttribute(3, "ToolTipBinding", "{Binding Path=RawIconId, Converter=convIconIdToText}");
            builder.AddAttribute(4, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
            builder.AddAttribute(5, "Width", 64d);
            builder.AddAttribute(6, "Height", 64d);
            builder.CloseComponent();
        }

        private void BuildTitlePanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1051);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildTitleContent);
            builder.CloseComponent();
        }

        private void BuildTitleContent(RenderTreeBuilder builder)
        {
            // The same Left/"None" pattern as the header: the fixed "Effect:" label sits left and
            // the bound name takes the last slot.
            AddDockContent(builder, 0, "Left", false, BuildTitleLabel);
            AddDockContent(builder, 1, "None", true, BuildTitleName);
        }

        private void BuildTitleLabel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", "Effect:");
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            builder.AddAttribute(4, "Id", 1052);
            builder.AddAttribute(5, "Margin", "10,0,0,0");
            builder.CloseComponent();
        }

        private void BuildTitleName(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            // TextWrap is set on the name but not on the "Effect:" label, so a long name wraps
            // inside its slot.
            builder.AddAttribute(4, "TextWrap", true);
            builder.AddAttribute(5, "Id", 1053);
            builder.AddAttribute(6, "Margin", "10,0,0,0");
            builder.CloseComponent();
        }

        private void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1054);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildDetailsContent);
            builder.CloseComponent();
        }

        private void BuildDetailsContent(RenderTreeBuilder builder)
        {
            AddDockContent(builder, 0, "Top", false, BuildPropertyGrid);
            AddDockContent(builder, 1, "None", true, BuildLinkList);
        }

        private void BuildPropertyGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridElement>(0);
            builder.AddAttribute(1, "Id", 1055);
            builder.AddAttribute(2, "Margin", "0,10,0,10");
            // Columns, rows and cell content reach the grid as three separate fragments.
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)BuildColumnDefinitions);
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)BuildRowDefinitions);
            builder.AddAttribute(5, "Content", (RenderFragment)BuildGridContent);
            builder.CloseComponent();
        }

        private void BuildColumnDefinitions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
            // Star widths split the grid 1:3; for example, 400 units of width gives 100 to the
            // label column and 300 to the value column.
            builder.AddAttribute(1, "Width", "1*");
            builder.CloseComponent();
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(2);
            builder.AddAttribute(3, "Width", "3*");
            builder.CloseComponent();
        }

        private void BuildRowDefinitions(RenderTreeBuilder builder)
        {
            // Nine Auto rows give indexes 0 to 8: row 0 holds the description and rows 1 to 8 hold
            // the eight property rows. Adding a property row means raising this count as well.
            // Each loop pass reuses sequences 0 and 1, as Blazor expects for repeated siblings.
            for (int i = 0; i < 9; i++)
            {
                builder.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
                builder.AddAttribute(1, "Height", "Auto");
                builder.CloseComponent();
            }
        }

        private void BuildGridContent(RenderTreeBuilder builder)
        {
            // Sibling sequences run 0 to 9 and must stay distinct, so each property row's sequence
            // is one more than its grid row.
            AddGridCell(builder, 0, 0, 0, BuildDescriptionLabel);
            AddGridCell(builder, 1, 1, 0, BuildDescriptionText);
            AddPropertyRow(builder, 2, 1, "Ability Keywords:", 1058, EnumText("AbilityKeywordList", "AbilityKeywordTextMap"), 1059, CollapsedUnless("AbilityKeywordList", "convZeroToObject"));
            AddPropertyRow(builder, 3, 2, "Keywords:", 1060, EnumText("KeywordList", "EffectKeywordTextMap"), 1061, CollapsedUnless("KeywordList", "convZeroToObject"));
            // The converter name is chosen per row: the two Raw numeric properties use
            // convNullToObject, and the other rows use convZeroToObject.
            AddPropertyRow(builder, 4, 3, "Duration:", 1062, "{Binding Path=RawDuration}", 1063, CollapsedUnless("RawDuration", "convNullToObject"));
            AddPropertyRow(builder, 5, 4, "Stacking Priority:", 1064, "{Binding Path=RawStackingPriority}", 1065, CollapsedUnless("RawStackingPriority", "convNullToObject"));
            AddPropertyRow(builder, 6, 5, "Stacking Type:", 1066, EnumText("StackingType", "EffectStackingTypeTextMap"), 1067, CollapsedUnless("StackingType", "convZeroToObject"));
            AddPropertyRow(builder, 7, 6, "Particle:", 1068, EnumText("Particle", "EffectParticleTextMap"), 1069, CollapsedUnless("Particle", "convZeroToObject"));
            AddPropertyRow(builder, 8, 7, "Spew Text:", 1070, "{Binding Path=SpewText}", 1071, CollapsedUnless("SpewText", "convZeroToObject"));
            AddPropertyRow(builder, 9, 8, "Display Mode:", 1072, EnumText("DisplayMode", "EffectDisplayModeTextMap"), 1073, CollapsedUnless("DisplayMode", "convZeroToObject"));
        }

        private void BuildDescriptionLabel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", "Description:");
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
            builder.AddAttribute(4, "Id", 1056);
            builder.CloseComponent();
        }

        private void BuildDescriptionText(RenderTreeBuilder builder)
        {
            // The description uses HtmlTextBlock, unlike every other text element here.
            builder.OpenComponent<HtmlTextBlock>(0);
            builder.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", 1057);
            builder.AddAttribute(4, "Margin", "5,0,0,0");
            builder.CloseComponent();
        }

        private void BuildLinkList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ContentControl>(0);
            // "{Binding}" passes the whole data context to the template keyed "LinkListTemplate".
            builder.AddAttribute(1, "ContentBinding", "{Binding}");
            builder.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
            builder.AddAttribute(3, "Id", 1074);
            builder.CloseComponent();
        }

        /// <summary>
        /// Opening a region gives the inner frames a fresh sequence range starting at 0, so the
        /// callers' sequences 0 and 1 never collide with the 0 to 2 used inside.
        /// </summary>
        private static void AddDockContent(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(containerBuilder =>
            {
                containerBuilder.OpenComponent<DockPanelContainer>(0);
                // When isLast is false, the attribute is left out entirely rather than set to
                // false, so the container keeps its own default.
                if (isLast)
                    containerBuilder.AddAttribute(1, "IsLast", true);
                containerBuilder.AddAttribute(2, "ChildContent", content);
                containerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Places content at the given column and row inside its own region, so any number of cells
        /// can be added with small caller sequences.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds a label cell in column 0 and a value cell in column 1 of the same row, nesting
        /// each cell's region inside this one. Both cells receive the same visibility binding, so a
        /// row's label and value show or hide together. The callers pass consecutive ids for the
        /// label and the value.
        /// </summary>
        private static void AddPropertyRow(RenderTreeBuilder builder, int sequence, int row, string label, int labelId, string valueBinding, int valueId, string visibilityBinding)
        {
            builder.OpenRegion(sequence);
            AddGridCell(builder, 0, 0, row, labelBuilder =>
            {
                labelBuilder.OpenComponent<TextBlock>(0);
                labelBuilder.AddAttribute(1, "Text", label);
                labelBuilder.AddAttribute(2, "TextWrap", true);
                labelBuilder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                labelBuilder.AddAttribute(4, "Id", labelId);
                labelBuilder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
                labelBuilder.AddAttribute(6, "Margin", "0,10,0,0");
                labelBuilder.CloseComponent();
            });
            AddGridCell(builder, 1, 1, row, valueBuilder =>
            {
                valueBuilder.OpenComponent<TextBlock>(0);
                valueBuilder.AddAttribute(1, "TextBinding", valueBinding);
                valueBuilder.AddAttribute(2, "TextWrap", true);
                valueBuilder.AddAttribute(3, "Id", valueId);
                valueBuilder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
                valueBuilder.AddAttribute(5, "Margin", "5,10,0,0");
                valueBuilder.CloseComponent();
            });
            builder.CloseRegion();
        }

        private static string EnumText(string path, string textMap)
        {
            // Doubled braces produce literal braces. For example, ("KeywordList",
            // "EffectKeywordTextMap") yields "{Binding Path=KeywordList, Converter=convEnumToText,
            // ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}".
            return $"{{Binding Path={path}, Converter=convEnumToText, ConverterParameter={{x:Static PgObjects.PgObjects;TextMaps.{textMap}}}}}";
        }

        private static string CollapsedUnless(string path, string converter)
        {
            // For example, ("RawDuration", "convNullToObject") yields "{Binding Path=RawDuration,
            // Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}".
            return $"{{Binding Path={path}, Converter={converter}, ConverterParameter={{StaticResource CollapsedVisible}}}}";
        }
    }
}
