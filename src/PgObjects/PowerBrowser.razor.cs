/*
 * Builds one fixed render tree that lays out a detail view in WPF-style components: a cascading
 * value that exposes this component, the layout Body, then a dock panel with a header and a
 * details area. The header holds a bound 64x64 icon, a bold caption and the bound object name; the
 * details area holds a property grid and a content control shown through a named template. Small
 * static helpers emit each repeated shape (dock item, grid cell, label, value, column, row),
 * starting at a given sequence number and advancing it per attribute. The component also acts as a
 * framework-element parent: it keeps the last child added as Root and passes child-loaded notices
 * on to its template Parent.
 */
#pragma warning disable 1591

namespace PgObjects {
#line hidden
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;
    using FrameworkElement = System.Windows.FrameworkElement;
    using Thickness = System.Windows.Thickness;
    using DockPanel = System.Windows.Controls.DockPanel;
    using Grid = System.Windows.Controls.Grid;
    using TextBlock = System.Windows.Controls.TextBlock;
    using Image = System.Windows.Controls.Image;
    using ContentControl = System.Windows.Controls.ContentControl;
    using ItemsControlElement = System.Windows.Controls.ItemsControlElement<object>;
    using Hyperlink = System.Windows.Documents.Hyperlink;
    using Alignment = WpfLayout.Blazor.Alignment;
    using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
    using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
    using TextAlignment = WpfLayout.Blazor.TextAlignment;
    using RowDefinition = WpfLayout.Blazor.RowDefinition;
    using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;

    /// <summary>
    /// Layout component that is both a data-template host, with Parent, DataContext, HostReference
    /// and HostIndex received as parameters, and the parent of the element tree it renders.
    /// </summary>
    public class PgPowerLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent {
#nullable restore
        /// <summary>
        /// Written only by AddChild, and each call overwrites it, so it holds the most recently
        /// added child; it reads as null until the first AddChild.
        /// </summary>
        public FrameworkElement Root { get; private set; } = null!;

        /// <summary>
        /// Lookup by name never succeeds here: for any name, child is set to null and false is
        /// returned.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null!;
            return false;
        }

        /// <summary>
        /// Replaces rather than collects, so a second child would displace the first as Root.
        /// </summary>
        public void AddChild(FrameworkElement child) => Root = child;

        /// <summary>
        /// Visibility changes of the child are ignored; nothing is recalculated or forwarded.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

        /// <summary>
        /// A child finishing its load is reported upward as this host having loaded its template;
        /// with no Parent set the null-conditional call does nothing.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
#nullable disable

        /// <summary>
        /// Everything is wrapped in CascadingValue with Value set to this instance, so descendants
        /// can receive this host as a cascading parameter. The sequence numbers are fixed literals
        /// at each call site, which keeps them the same on every render for Blazor's diffing.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder) {
            __builder.OpenComponent<CascadingValue<PgPowerLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<DockPanel>(5);
                layout.AddAttribute(6, "Id", 812);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(page =>
                {
                    // Header docked to the top with a top padding of 10. AddDockItem uses 8 to 10
                    // in this builder and, with padding but no IsLast, 11 to 13 inside, so
                    // RenderHeader's numbering begins at 14.
                    AddDockItem(page, 8, "Top", false, new Thickness(0, 10, 0, 0), RenderHeader);
                    page.AddMarkupContent(67, "\r\n        ");
                    // IsLast makes this the dock item that takes the remaining space; with no
                    // padding it uses 68 to 73, and RenderDetails begins at 74.
                    AddDockItem(page, 68, "None", true, null, RenderDetails);
                }));
                layout.CloseComponent();
            }));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Horizontally centred dock panel with the icon docked left and the title block filling
        /// the rest.
        /// </summary>
        private static void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanel>(14);
            builder.AddAttribute(15, "Id", 813);
            builder.AddAttribute(16, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Stretch));
            builder.AddAttribute(17, "Margin", new Thickness(0, 10, 0, 0));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(header =>
            {
                // No padding and no IsLast, so the item uses 19 to 23 and the image starts at 24.
                AddDockItem(header, 19, "Left", false, null, icon =>
                {
                    icon.OpenComponent<Image>(24);
                    // The image source comes from the ObjectIconId binding through the named
                    // converter, not from a fixed path.
                    icon.AddAttribute(25, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    icon.AddAttribute(26, "Id", 814);
                    icon.AddAttribute(27, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
                    icon.AddAttribute(28, "Dimension", new Dimension(64, 64));
                    icon.CloseComponent();
                });
                header.AddMarkupContent(29, "\r\n                    ");
                // Last item of the header panel; uses 30 to 35, leaving 36 onward for RenderTitle.
                AddDockItem(header, 30, "None", true, null, RenderTitle);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Second dock panel, vertically centred: a fixed bold caption on the left and the wrapped,
        /// bold ObjectName binding filling what is left, both at font size 18.
        /// </summary>
        private static void RenderTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanel>(36);
            builder.AddAttribute(37, "Id", 815);
            builder.AddAttribute(38, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
            builder.AddAttribute(39, "ChildContent", (RenderFragment)(title =>
            {
                // Uses 40 to 45 (padding, no IsLast), so the caption text block numbers from 46 to
                // 51.
                AddDockItem(title, 40, "Left", false, new Thickness(10, 0, 0, 0), caption =>
                {
                    caption.OpenComponent<TextBlock>(46);
                    caption.AddAttribute(47, "TextInit", "Treasure Effect:");
                    caption.AddAttribute(48, "FontWeight", "Bold");
                    caption.AddAttribute(49, "FontSize", 18);
                    caption.AddAttribute(50, "Id", 816);
                    caption.AddAttribute(51, "Margin", new Thickness(10, 0, 0, 0));
                    caption.CloseComponent();
                });
                title.AddMarkupContent(52, "\r\n                                    ");
                // With both IsLast and padding this item uses 53 to 59, and the name text block
                // starts at 60.
                AddDockItem(title, 53, "None", true, new Thickness(10, 0, 0, 0), name =>
                {
                    name.OpenComponent<TextBlock>(60);
                    // Only the name wraps; the caption does not, so a long name grows downward
                    // instead of pushing the caption.
                    name.AddAttribute(61, "TextBinding", "{Binding Path=ObjectName}");
                    name.AddAttribute(62, "FontWeight", "Bold");
                    name.AddAttribute(63, "FontSize", 18);
                    name.AddAttribute(64, "TextWrap", true);
                    name.AddAttribute(65, "Id", 817);
                    name.AddAttribute(66, "Margin", new Thickness(10, 0, 0, 0));
                    name.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Details panel: the property grid docked on top with 10 above and below, and the
        /// remaining space filled by the link list.
        /// </summary>
        private static void RenderDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanel>(74);
            builder.AddAttribute(75, "Id", 818);
            builder.AddAttribute(76, "ChildContent", (RenderFragment)(details =>
            {
                // Uses 77 to 82 with padding, so the grid starts at 83.
                AddDockItem(details, 77, "Top", false, new Thickness(0, 10, 0, 10), RenderProperties);
                details.AddMarkupContent(246, "\r\n                        ");
                // Uses 247 to 252 (IsLast, no padding); the content control starts at 253.
                AddDockItem(details, 247, "None", true, null, links =>
                {
                    links.OpenComponent<ContentControl>(253);
                    // A binding with no path passes the whole current data object, and the
                    // template key picks how it is shown.
                    links.AddAttribute(254, "ContentBinding", "{Binding}");
                    links.AddAttribute(255, "ContentTemplateKey", "LinkListTemplate");
                    links.AddAttribute(256, "Id", 831);
                    links.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Grid of three columns and six auto-height rows. Rows 0 to 4 each pair a right-aligned
        /// label in column 0 with a bound value in column 1; row 5 holds the tier list spanning all
        /// three columns.
        /// </summary>
        private static void RenderProperties(RenderTreeBuilder builder)
        {
            // Whitespace markup placed between sibling definitions and cells; it is also reused in
            // the column and row lists.
            const string RowBreak = "\r\n                                    ";

            builder.OpenComponent<Grid>(83);
            builder.AddAttribute(84, "Id", 819);
            builder.AddAttribute(85, "Margin", new Thickness(0, 10, 0, 10));
            builder.AddAttribute(86, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                // Widths are passed as strings in grid-length form: two star columns sharing
                // leftover width 1:3 next to a fixed 120, e.g. 520 wide leaves 400, split 100 and
                // 300.
                AddColumn(columns, 87, "1*");
                columns.AddMarkupContent(89, RowBreak);
                AddColumn(columns, 90, "3*");
                columns.AddMarkupContent(92, RowBreak);
                AddColumn(columns, 93, "120");
            }));
            builder.AddAttribute(95, "RowDefinitions", (RenderFragment)(rows =>
            {
                // Each AddRow takes two sequence numbers, so the literals step by three with the
                // markup between them.
                AddRow(rows, 96);
                rows.AddMarkupContent(98, RowBreak);
                AddRow(rows, 99);
                rows.AddMarkupContent(101, RowBreak);
                AddRow(rows, 102);
                rows.AddMarkupContent(104, RowBreak);
                AddRow(rows, 105);
                rows.AddMarkupContent(107, RowBreak);
                AddRow(rows, 108);
                rows.AddMarkupContent(110, RowBreak);
                AddRow(rows, 111);
            }));
            builder.AddAttribute(113, "Content", (RenderFragment)(cells =>
            {
                // AddGridCell takes column before row, so (0, 0) is the first column of the first
                // row. This pair has no visibility binding, so it is always shown.
                AddGridCell(cells, 114, 0, 0, null, cell =>
                    AddLabel(cell, 118, "Slots:", true, 820, null, null));
                cells.AddMarkupContent(123, RowBreak);
                AddGridCell(cells, 124, 1, 0, new Thickness(5, 0, 0, 0), cell =>
                    AddValue(cell, 129, "{Binding Path=SlotList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemSlotTextMap}}", 821, null, new Thickness(5, 0, 0, 0)));
                cells.AddMarkupContent(134, RowBreak);
                // The label and value of each optional row share one visibility binding, so the
                // pair appears or hides together.
                AddGridCell(cells, 135, 0, 1, new Thickness(0, 10, 0, 0), cell =>
                    AddLabel(cell, 140, "Prefix:", true, 822, "{Binding Path=Prefix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(0, 10, 0, 0)));
                cells.AddMarkupContent(147, RowBreak);
                AddGridCell(cells, 148, 1, 1, new Thickness(5, 10, 0, 0), cell =>
                    AddValue(cell, 153, "{Binding Path=Prefix}", 823, "{Binding Path=Prefix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(5, 10, 0, 0)));
                cells.AddMarkupContent(159, RowBreak);
                AddGridCell(cells, 160, 0, 2, new Thickness(0, 10, 0, 0), cell =>
                    AddLabel(cell, 165, "Suffix:", true, 824, "{Binding Path=Suffix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(0, 10, 0, 0)));
                cells.AddMarkupContent(172, RowBreak);
                AddGridCell(cells, 173, 1, 2, new Thickness(5, 10, 0, 0), cell =>
                    AddValue(cell, 178, "{Binding Path=Suffix}", 825, "{Binding Path=Suffix, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(5, 10, 0, 0)));
                cells.AddMarkupContent(184, RowBreak);
                // Unlike the other labels, "Skill:" is not wrapped.
                AddGridCell(cells, 185, 0, 3, new Thickness(0, 10, 0, 0), cell =>
                    AddLabel(cell, 190, "Skill:", false, 826, "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(0, 10, 0, 0)));
                cells.AddMarkupContent(196, RowBreak);
                AddGridCell(cells, 197, 1, 3, new Thickness(5, 10, 0, 0), cell =>
                {
                    // The skill value is a hyperlink instead of a text block: clicking runs the
                    // command found under NavigateLinkCommand, with the object looked up from
                    // Skill_Key as its parameter, while its text shows that object's name.
                    cell.OpenComponent<Hyperlink>(202);
                    cell.AddAttribute(203, "CommandKey", "NavigateLinkCommand");
                    cell.AddAttribute(204, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    cell.AddAttribute(205, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    cell.AddAttribute(206, "TextWrap", true);
                    cell.AddAttribute(207, "Id", 827);
                    cell.AddAttribute(208, "VisibilityBinding", "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    cell.AddAttribute(209, "Margin", new Thickness(5, 10, 0, 0));
                    cell.CloseComponent();
                });
                cells.AddMarkupContent(210, RowBreak);
                AddGridCell(cells, 211, 0, 4, new Thickness(0, 10, 0, 0), cell =>
                    AddLabel(cell, 216, "Is Unavailable:", true, 828, "{Binding Path=RawIsUnavailable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(0, 10, 0, 0)));
                cells.AddMarkupContent(223, RowBreak);
                // The nullable raw flag is turned into display text through the NoYesNull
                // resource, so a missing value still gets its own text.
                AddGridCell(cells, 224, 1, 4, new Thickness(5, 10, 0, 0), cell =>
                    AddValue(cell, 229, "{Binding Path=RawIsUnavailable, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 829, "{Binding Path=RawIsUnavailable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", new Thickness(5, 10, 0, 0)));
                cells.AddMarkupContent(235, RowBreak);
                // Built directly instead of through AddGridCell, because the span needs a
                // ColumnSpan attribute the helper does not emit.
                cells.OpenComponent<GridContent>(236);
                cells.AddAttribute(237, "Column", 0);
                cells.AddAttribute(238, "ColumnSpan", 3);
                cells.AddAttribute(239, "Row", 5);
                cells.AddAttribute(240, "ChildContent", (RenderFragment)(tiers =>
                {
                    // Items control bound to TierList, with ItemsControlContent as its child
                    // content.
                    tiers.OpenComponent<ItemsControlElement>(241);
                    tiers.AddAttribute(242, "ItemsSourceBinding", "{Binding Path=TierList}");
                    tiers.AddAttribute(243, "Id", 830);
                    tiers.AddAttribute(244, "ChildContent", (RenderFragment)(items =>
                    {
                        items.OpenComponent<ItemsControlContent<object>>(245);
                        items.CloseComponent();
                    }));
                    tiers.CloseComponent();
                }));
                cells.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a DockPanelContent carrying the dock side, containing a
        /// DockPanelContainer. It uses sequence to sequence+2 in the caller's builder and from
        /// sequence+3 inside, where optional attributes take a number only when present. Example:
        /// start 8 with padding and no IsLast gives container 11, Padding 12 and ChildContent 13.
        /// </summary>
        private static void AddDockItem(RenderTreeBuilder builder, int sequence, string dock, bool isLast, Thickness? padding, RenderFragment content)
        {
            builder.OpenComponent<DockPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "Dock", dock);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(inner =>
            {
                // Declared inside the lambda, so every time the fragment runs the numbering
                // restarts at sequence+3 and stays stable across renders.
                var next = sequence + 3;
                inner.OpenComponent<DockPanelContainer>(next++);
                if (isLast)
                    inner.AddAttribute(next++, "IsLast", true);
                if (padding.HasValue)
                    inner.AddAttribute(next++, "Padding", padding.Value);
                inner.AddAttribute(next, "ChildContent", content);
                inner.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses sequence to sequence+3, plus one more when padding is given; ChildContent always
        /// takes the last number.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, Thickness? padding, RenderFragment content)
        {
            var next = sequence;
            builder.OpenComponent<GridContent>(next++);
            builder.AddAttribute(next++, "Column", column);
            builder.AddAttribute(next++, "Row", row);
            if (padding.HasValue)
                builder.AddAttribute(next++, "Padding", padding.Value);
            builder.AddAttribute(next, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Right-aligned text block holding fixed text. Wrap, visibility and margin are optional,
        /// and each takes a sequence number only when used; a null visibility leaves the label
        /// always visible.
        /// </summary>
        private static void AddLabel(RenderTreeBuilder builder, int sequence, string text, bool wrap, int id, string visibility, Thickness? margin)
        {
            var next = sequence;
            builder.OpenComponent<TextBlock>(next++);
            builder.AddAttribute(next++, "TextInit", text);
            if (wrap)
                builder.AddAttribute(next++, "TextWrap", true);
            builder.AddAttribute(next++, "TextAlignment", TextAlignment.Right);
            builder.AddAttribute(next++, "Id", id);
            if (visibility != null)
                builder.AddAttribute(next++, "VisibilityBinding", visibility);
            if (margin.HasValue)
                builder.AddAttribute(next, "Margin", margin.Value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Same shape as AddLabel, but the text comes from a binding, wrapping is always on, and a
        /// margin is required.
        /// </summary>
        private static void AddValue(RenderTreeBuilder builder, int sequence, string binding, int id, string visibility, Thickness margin)
        {
            var next = sequence;
            builder.OpenComponent<TextBlock>(next++);
            builder.AddAttribute(next++, "TextBinding", binding);
            builder.AddAttribute(next++, "TextWrap", true);
            builder.AddAttribute(next++, "Id", id);
            if (visibility != null)
                builder.AddAttribute(next++, "VisibilityBinding", visibility);
            builder.AddAttribute(next, "Margin", margin);
            builder.CloseComponent();
        }

        private static void AddColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            // Width is passed through unchanged; AddColumn uses sequence and sequence+1.
            builder.OpenComponent<ColumnDefinition>(sequence);
            builder.AddAttribute(sequence + 1, "Width", width);
            builder.CloseComponent();
        }

        private static void AddRow(RenderTreeBuilder builder, int sequence)
        {
            // Every row uses height Auto, so each row is sized by its content.
            builder.OpenComponent<RowDefinition>(sequence);
            builder.AddAttribute(sequence + 1, "Height", "Auto");
            builder.CloseComponent();
        }

        #region I Data Template Host
        /// <summary>Specifies the parent. <inheritdoc cref="IDataTemplateParent" path="/node()"/></summary>
        [Parameter] public IDataTemplateParent Parent { get; set; } = null!;
        /// <summary><inheritdoc cref="IDataTemplateParent.DataContext" path="/node()"/></summary>
        [Parameter] public object DataContext { get; set; } = null!;
        /// <summary><inheritdoc cref="IDataTemplateParent.HostReference" path="/node()"/></summary>
        [Parameter] public object HostReference { get; set; } = null!;
        /// <summary><inheritdoc cref="IDataTemplateParent.HostIndex" path="/node()"/></summary>
        [Parameter] public int HostIndex { get; set; } = -1;
        #endregion
    }
}
#pragma warning restore 1591
