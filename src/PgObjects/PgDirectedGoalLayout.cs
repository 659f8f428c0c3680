/*
 * Builds a fixed WPF-style layout for a directed-goal record as a Blazor render tree and registers
 * itself as host for the elements that tree produces. BuildRenderTree cascades this instance to
 * descendants, renders Body, then opens the outer DockPanel. The static Build methods nest inside
 * each other through AddDockItem, going from header to icon and title, and from details to
 * property grid and link list. Text, images and visibility come from binding strings evaluated
 * against the bound object, so no record data is read here. The created root element flows back
 * through AddChild, and its load is reported upward through NotifyChildLoaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    /// <summary>
    /// Acts as both template host and element parent, so the framework hands created elements and
    /// load events to this instance rather than to a separate container.
    /// </summary>
    public class PgDirectedGoalLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Each visibility binding is shared by a label cell and its value cell, so both cells of a
        /// grid row are shown or collapsed together by the same converter result.
        /// </summary>
        private const string CategoryGateVisibility = "{Binding Path=CategoryGate_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string LargeHintVisibility = "{Binding Path=LargeHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string SmallHintVisibility = "{Binding Path=SmallHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string ForRaceVisibility = "{Binding Path=ForRaceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";

        /// <summary>
        /// Holds whichever element was most recently passed to AddChild; it stays null until the
        /// first call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        [Parameter]
        public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Name lookup is not backed by any store here: the out value is always null and the result
        /// always false, whatever name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces the previous Root rather than collecting children, so only the last
        /// element added is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Forwards the load to the template parent with this layout as the argument; with no
        /// Parent set, nothing is reported.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers 0 to 6 are fixed per source position, which lets the Blazor diff match
        /// frames between renders; the numbers inside the lambda belong to that fragment's own
        /// builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Because the cascaded value is this instance, any descendant declaring a cascading
            // parameter of type PgDirectedGoalLayout receives this layout without it being passed
            // down explicitly.
            builder.OpenComponent<CascadingValue<PgDirectedGoalLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted before the DockPanel, so any content supplied by a consuming
                // page comes first, ahead of the goal layout.
                content.AddContent(3, Body);
                content.OpenComponent<DockPanel>(4);
                content.AddAttribute(5, "Id", 568);
                content.AddAttribute(6, "ChildContent", (RenderFragment)BuildMainPanel);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The header is docked at the top with a 10-unit top padding, and the details section is
        /// the last item, so it takes the remaining space.
        /// </summary>
        private static void BuildMainPanel(RenderTreeBuilder builder)
        {
            AddDockItem(builder, "Top", false, new Thickness(0, 10, 0, 0), BuildHeader);
            AddDockItem(builder, "None", true, null, BuildDetails);
        }

        private static void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanel>(0);
            builder.AddAttribute(1, "Id", 569);
            // Horizontal centering keeps the icon and title grouped in the middle of the header
            // instead of stretched across it.
            builder.AddAttribute(2, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Center, WpfLayout.Blazor.VerticalAlignment.Stretch));
            builder.AddAttribute(3, "Margin", new Thickness(0, 10, 0, 0));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
            {
                // The icon docks left with a fixed 64 by 64 size and top alignment, so a title
                // that wraps onto several lines grows downward beside it.
                AddDockItem(header, "Left", false, null, icon =>
                {
                    icon.OpenComponent<Image>(0);
                    icon.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    icon.AddAttribute(2, "Id", 570);
                    icon.AddAttribute(3, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top));
                    icon.AddAttribute(4, "Dimension", new WpfLayout.Blazor.Dimension(64, 64));
                    icon.CloseComponent();
                });
                AddDockItem(header, "None", true, null, BuildTitle);
            }));
            builder.CloseComponent();
        }

        private static void BuildTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanel>(0);
            builder.AddAttribute(1, "Id", 571);
            builder.AddAttribute(2, "Alignment", new WpfLayout.Blazor.Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center));
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
            {
                // The static caption text uses TextInit and is set once, while the neighbouring
                // name uses TextBinding and follows the bound object.
                AddDockItem(title, "Left", false, new Thickness(10, 0, 0, 0), caption =>
                {
                    caption.OpenComponent<TextBlock>(0);
                    caption.AddAttribute(1, "TextInit", "Goal:");
                    caption.AddAttribute(2, "FontWeight", "Bold");
                    caption.AddAttribute(3, "FontSize", 18);
                    caption.AddAttribute(4, "Id", 572);
                    caption.AddAttribute(5, "Margin", new Thickness(10, 0, 0, 0));
                    caption.CloseComponent();
                });
                // Wrapping is enabled only on the bound name, which fills the rest of the title
                // row, so a long object name breaks into lines instead of pushing past the panel.
                AddDockItem(title, "None", true, new Thickness(10, 0, 0, 0), name =>
                {
                    name.OpenComponent<TextBlock>(0);
                    name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                    name.AddAttribute(2, "FontWeight", "Bold");
                    name.AddAttribute(3, "FontSize", 18);
                    name.AddAttribute(4, "TextWrap", true);
                    name.AddAttribute(5, "Id", 573);
                    name.AddAttribute(6, "Margin", new Thickness(10, 0, 0, 0));
                    name.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanel>(0);
            builder.AddAttribute(1, "Id", 574);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(details =>
            {
                // The property grid docks at the top and the link list is the last item, so the
                // links occupy whatever height the grid leaves.
                AddDockItem(details, "Top", false, new Thickness(0, 10, 0, 10), BuildPropertyGrid);
                AddDockItem(details, "None", true, null, links =>
                {
                    links.OpenComponent<ContentControl>(0);
                    // An empty-path binding passes the whole data context to LinkListTemplate, so
                    // that template sees the same object as the rest of this layout.
                    links.AddAttribute(1, "ContentBinding", "{Binding}");
                    links.AddAttribute(2, "ContentTemplateKey", "LinkListTemplate");
                    links.AddAttribute(3, "Id", 588);
                    links.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Column 0 holds right-aligned labels and column 1 holds values; with star widths 1* and
        /// 3*, a 400-unit-wide grid gives 100 units to labels and 300 to values.
        /// </summary>
        private static void BuildPropertyGrid(RenderTreeBuilder builder)
        {
            var rowSpacing = new Thickness(0, 10, 0, 0);
            var valueSpacing = new Thickness(5, 10, 0, 0);

            builder.OpenComponent<Grid>(0);
            builder.AddAttribute(1, "Id", 575);
            builder.AddAttribute(2, "Margin", new Thickness(0, 10, 0, 10));
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
                columns.AddAttribute(1, "Width", "1*");
                columns.CloseComponent();
                columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(2);
                columns.AddAttribute(3, "Width", "3*");
                columns.CloseComponent();
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
            {
                // The loop count must match the highest row index used below plus one; row indices
                // 0 to 5 need six Auto rows, and a seventh property needs this bound raised to 7.
                for (var row = 0; row < 6; row++)
                {
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
                    rows.AddAttribute(1, "Height", "Auto");
                    rows.CloseComponent();
                }
            }));
            builder.AddAttribute(5, "Content", (RenderFragment)(cells =>
            {
                // The first row gets no top spacing on its label, and only a 5-unit left inset on
                // its value, while every later row adds 10 units above.
                AddLabelCell(cells, 0, 576, "Label:", null, null);
                AddValueCell(cells, 0, 577, "{Binding Path=Label}", new Thickness(5, 0, 0, 0), null);

                AddLabelCell(cells, 1, 578, "Zone:", rowSpacing, null);
                AddValueCell(cells, 1, 579, "{Binding Path=Zone}", valueSpacing, null);

                AddLabelCell(cells, 2, 580, "Category Gate:", rowSpacing, CategoryGateVisibility);
                // The category gate value is a hyperlink instead of a text block, so it is placed
                // directly with AddGridCell in column 1, row 2, and repeats the label's visibility
                // binding itself.
                AddGridCell(cells, 1, 2, valueSpacing, link =>
                {
                    link.OpenComponent<Hyperlink>(0);
                    link.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
                    // Both the command parameter and the displayed text come from CategoryGate_Key
                    // through converters given the same DirectedGoalObjects parameter, so the link
                    // text and the navigation target are derived from one key.
                    link.AddAttribute(2, "CommandParameterBinding", "{Binding Path=CategoryGate_Key, Converter=convKeyToObject, ConverterParameter=DirectedGoalObjects}");
                    link.AddAttribute(3, "TextBinding", "{Binding Path=CategoryGate_Key, Converter=convKeyToObjectName, ConverterParameter=DirectedGoalObjects, Mode=OneWay}");
                    link.AddAttribute(4, "TextWrap", true);
                    link.AddAttribute(5, "Id", 581);
                    link.AddAttribute(6, "VisibilityBinding", CategoryGateVisibility);
                    link.AddAttribute(7, "Margin", valueSpacing);
                    link.CloseComponent();
                });

                AddLabelCell(cells, 3, 582, "Large Hint:", rowSpacing, LargeHintVisibility);
                AddValueCell(cells, 3, 583, "{Binding Path=LargeHint}", valueSpacing, LargeHintVisibility);

                AddLabelCell(cells, 4, 584, "Small Hint:", rowSpacing, SmallHintVisibility);
                AddValueCell(cells, 4, 585, "{Binding Path=SmallHint}", valueSpacing, SmallHintVisibility);

                AddLabelCell(cells, 5, 586, "For Race(s):", rowSpacing, ForRaceVisibility);
                // The race list is turned into text by a converter that takes TextMaps.RaceTextMap
                // as its parameter, rather than being shown as a raw value.
                AddValueCell(cells, 5, 587, "{Binding Path=ForRaceList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RaceTextMap}}", valueSpacing, ForRaceVisibility);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a DockPanelContent carrying the dock side and an inner
        /// DockPanelContainer; IsLast and Padding are emitted only when requested. Every panel in
        /// this layout passes isLast true only for its final item, which is docked as None.
        /// </summary>
        private static void AddDockItem(RenderTreeBuilder builder, string dock, bool isLast, Thickness? padding, RenderFragment content)
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner =>
            {
                inner.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(3);
                // Skipping sequence 4 or 5 when a flag is unset is allowed, because sequence
                // numbers only need to be stable per source position, not contiguous.
                if (isLast)
                    inner.AddAttribute(4, "IsLast", true);
                if (padding.HasValue)
                    inner.AddAttribute(5, "Padding", padding.Value);
                inner.AddAttribute(6, "ChildContent", content);
                inner.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Places content at a zero-based column and row of the enclosing Grid; a null padding
        /// leaves the Padding attribute out entirely.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int column, int row, Thickness? padding, RenderFragment content)
        {
            builder.OpenComponent<WpfLayout.Blazor.GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            if (padding.HasValue)
                builder.AddAttribute(3, "Padding", padding.Value);
            builder.AddAttribute(4, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// A non-null margin is applied twice, as the cell's padding and as the text block's
        /// margin, so row spacing doubles when both take effect; row 0 passes null and gets
        /// neither.
        /// </summary>
        private static void AddLabelCell(RenderTreeBuilder builder, int row, int id, string text, Thickness? margin, string visibilityBinding)
        {
            AddGridCell(builder, 0, row, margin, label =>
            {
                label.OpenComponent<TextBlock>(0);
                label.AddAttribute(1, "TextInit", text);
                label.AddAttribute(2, "TextWrap", true);
                label.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                label.AddAttribute(4, "Id", id);
                if (visibilityBinding != null)
                    label.AddAttribute(5, "VisibilityBinding", visibilityBinding);
                if (margin.HasValue)
                    label.AddAttribute(6, "Margin", margin.Value);
                label.CloseComponent();
            });
        }

        /// <summary>
        /// Unlike labels, the value margin is not nullable, so every value cell always receives
        /// both a Padding and a Margin, each set to the same thickness.
        /// </summary>
        private static void AddValueCell(RenderTreeBuilder builder, int row, int id, string textBinding, Thickness margin, string visibilityBinding)
        {
            AddGridCell(builder, 1, row, margin, value =>
            {
                value.OpenComponent<TextBlock>(0);
                value.AddAttribute(1, "TextBinding", textBinding);
                value.AddAttribute(2, "TextWrap", true);
                value.AddAttribute(3, "Id", id);
                if (visibilityBinding != null)
                    value.AddAttribute(4, "VisibilityBinding", visibilityBinding);
                value.AddAttribute(5, "Margin", margin);
                value.CloseComponent();
            });
        }
    }
}
