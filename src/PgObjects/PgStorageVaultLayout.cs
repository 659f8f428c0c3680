/*
 * Renders a storage vault detail view as a Blazor layout built from WPF-style components: a header
 * with an icon, a bold caption and the bound object name, followed by a two-column grid of label
 * and value rows and a link list. BuildRenderTree wraps everything in a cascading value that hands
 * this instance to descendants and renders Body first. It then nests BuildHeader and BuildDetails;
 * BuildDetails nests BuildGrid, which nests BuildGridCells. The cell helpers derive each frame's
 * sequence number from a base passed in, so each caller must leave room for the offsets they use.
 * As a template host it keeps the last added child as Root and passes load notices on to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using CustomControls;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using Alignment = WpfLayout.Blazor.Alignment;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using Dimension = WpfLayout.Blazor.Dimension;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using Thickness = System.Windows.Thickness;

namespace PgObjects
{
    /// <summary>
    /// Serves both as a Blazor layout and as a host for the WpfLayout.Blazor element tree; the
    /// parameters below are set by the component that renders it.
    /// </summary>
    public class PgStorageVaultLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Whitespace-only markup placed between sibling grid definitions and cells, shared by
        /// every separator in BuildGrid and BuildGridCells.
        /// </summary>
        private const string CellSeparator = "\r\n                                    ";

        /// <summary>
        /// Receives NotifyTemplateLoaded from NotifyChildLoaded; when it is null, load notices are
        /// dropped.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 when no index is supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Set only through AddChild and stays null until a child is added.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Never finds anything: child is always null and the result always false, so every name
        /// lookup against this host fails, whatever the name, including null or empty.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces Root, so with several children only the last one added is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes are ignored here, and force has no effect.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Any loaded child, not only Root, triggers a notice that reports this host itself to
        /// Parent; with no Parent the call does nothing.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers here and in the helpers are tied to fixed source positions, so Blazor's
        /// diff matches the same frames on every render. Within each builder they rise: 0–13 and
        /// 67–73 here, 14–66 in BuildHeader, 74–82 and 434–444 in BuildDetails, 83–128 in BuildGrid
        /// and 129–433 in BuildGridCells.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Wrapping the tree in CascadingValue lets any descendant that declares a cascading
            // parameter of type PgStorageVaultLayout receive this instance.
            builder.OpenComponent<CascadingValue<PgStorageVaultLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(cascade =>
            {
                // Body, the page rendered inside this layout, comes before the dock panel, so the
                // vault view follows the page content.
                cascade.AddContent(3, Body);
                cascade.AddMarkupContent(4, "\r\n\r\n");
                cascade.OpenComponent<DockPanel>(5);
                cascade.AddAttribute(6, "Id", 1794);
                cascade.AddAttribute(7, "ChildContent", (RenderFragment)(outer =>
                {
                    // The outer panel holds a single Top-docked entry. Inside it, the header
                    // container is followed by a Dock None container marked IsLast that carries
                    // the details.
                    outer.OpenComponent<DockPanelContent>(8);
                    outer.AddAttribute(9, "Dock", "Top");
                    outer.AddAttribute(10, "ChildContent", (RenderFragment)(top =>
                    {
                        top.OpenComponent<DockPanelContainer>(11);
                        top.AddAttribute(12, "Padding", new Thickness(0d, 10d, 0d, 0d));
                        // Method groups cast to RenderFragment; the builders are static, so they
                        // read no instance state and emit the same tree each time.
                        top.AddAttribute(13, "ChildContent", (RenderFragment)BuildHeader);
                        top.CloseComponent();
                        // Numbering continues at 67, after the 14–66 block used by BuildHeader,
                        // which keeps the numbers distinct across the whole tree.
                        top.AddMarkupContent(67, "\r\n        ");
                        top.OpenComponent<DockPanelContent>(68);
                        top.AddAttribute(69, "Dock", "None");
                        top.AddAttribute(70, "ChildContent", (RenderFragment)(rest =>
                        {
                            rest.OpenComponent<DockPanelContainer>(71);
                            rest.AddAttribute(72, "IsLast", true);
                            rest.AddAttribute(73, "ChildContent", (RenderFragment)BuildDetails);
                            rest.CloseComponent();
                        }));
                        top.CloseComponent();
                    }));
                    outer.CloseComponent();
                }));
                cascade.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Header row: a 64 by 64 icon docked left, then a panel with the fixed caption docked left
        /// and the bound ObjectName in the IsLast container after it; both texts are bold at size
        /// 18.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder header)
        {
            header.OpenComponent<DockPanel>(14);
            header.AddAttribute(15, "Id", 1795);
            header.AddAttribute(16, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Stretch));
            header.AddAttribute(17, "Margin", new Thickness(0d, 10d, 0d, 0d));
            header.AddAttribute(18, "ChildContent", (RenderFragment)(headerPanel =>
            {
                headerPanel.OpenComponent<DockPanelContent>(19);
                headerPanel.AddAttribute(20, "Dock", "Left");
                headerPanel.AddAttribute(21, "ChildContent", (RenderFragment)(left =>
                {
                    left.OpenComponent<DockPanelContainer>(22);
                    left.AddAttribute(23, "ChildContent", (RenderFragment)(icon =>
                    {
                        icon.OpenComponent<Image>(24);
                        // The binding string names convIdToImageSource to turn ObjectIconId into
                        // an image source; the string is passed unchanged to the Image component.
                        icon.AddAttribute(25, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                        icon.AddAttribute(26, "Id", 1796);
                        icon.AddAttribute(27, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
                        icon.AddAttribute(28, "Dimension", new Dimension(64d, 64d));
                        icon.CloseComponent();
                    }));
                    left.CloseComponent();
                    left.AddMarkupContent(29, "\r\n                    ");
                    left.OpenComponent<DockPanelContent>(30);
                    left.AddAttribute(31, "Dock", "None");
                    left.AddAttribute(32, "ChildContent", (RenderFragment)(right =>
                    {
                        right.OpenComponent<DockPanelContainer>(33);
                        right.AddAttribute(34, "IsLast", true);
                        right.AddAttribute(35, "ChildContent", (RenderFragment)(titlePanel =>
                        {
                            titlePanel.OpenComponent<DockPanel>(36);
                            titlePanel.AddAttribute(37, "Id", 1797);
                            titlePanel.AddAttribute(38, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
                            titlePanel.AddAttribute(39, "ChildContent", (RenderFragment)(titleParts =>
                            {
                                titleParts.OpenComponent<DockPanelContent>(40);
                                titleParts.AddAttribute(41, "Dock", "Left");
                                titleParts.AddAttribute(42, "ChildContent", (RenderFragment)(caption =>
                                {
                                    caption.OpenComponent<DockPanelContainer>(43);
                                    caption.AddAttribute(44, "Padding", new Thickness(10d, 0d, 0d, 0d));
                                    caption.AddAttribute(45, "ChildContent", (RenderFragment)(captionText =>
                                    {
                                        captionText.OpenComponent<TextBlock>(46);
                                        // The literal caption is given through TextInit, whereas
                                        // the name beside it comes through TextBinding on
                                        // ObjectName.
                                        captionText.AddAttribute(47, "TextInit", "Storage Vault:");
                                        captionText.AddAttribute(48, "FontWeight", "Bold");
                                        captionText.AddAttribute(49, "FontSize", 18);
                                        captionText.AddAttribute(50, "Id", 1798);
                                        captionText.AddAttribute(51, "Margin", new Thickness(10d, 0d, 0d, 0d));
                                        captionText.CloseComponent();
                                    }));
                                    caption.CloseComponent();
                                    caption.AddMarkupContent(52, "\r\n                                    ");
                                    caption.OpenComponent<DockPanelContent>(53);
                                    caption.AddAttribute(54, "Dock", "None");
                                    caption.AddAttribute(55, "ChildContent", (RenderFragment)(name =>
                                    {
                                        name.OpenComponent<DockPanelContainer>(56);
                                        name.AddAttribute(57, "IsLast", true);
                                        name.AddAttribute(58, "Padding", new Thickness(10d, 0d, 0d, 0d));
                                        name.AddAttribute(59, "ChildContent", (RenderFragment)(nameText =>
                                        {
                                            nameText.OpenComponent<TextBlock>(60);
                                            nameText.AddAttribute(61, "TextBinding", "{Binding Path=ObjectName}");
                                            nameText.AddAttribute(62, "FontWeight", "Bold");
                                            nameText.AddAttribute(63, "FontSize", 18);
                                            // Only the name sets TextWrap; the caption does not.
                                            nameText.AddAttribute(64, "TextWrap", true);
                                            nameText.AddAttribute(65, "Id", 1799);
                                            nameText.AddAttribute(66, "Margin", new Thickness(10d, 0d, 0d, 0d));
                                            nameText.CloseComponent();
                                        }));
                                        name.CloseComponent();
                                    }));
                                    caption.CloseComponent();
                                }));
                                titleParts.CloseComponent();
                            }));
                            titlePanel.CloseComponent();
                        }));
                        right.CloseComponent();
                    }));
                    left.CloseComponent();
                }));
                headerPanel.CloseComponent();
            }));
            header.CloseComponent();
        }

        /// <summary>
        /// Details panel: the field grid docked on top, then a ContentControl marked IsLast that
        /// shows the data context through the LinkListTemplate resource.
        /// </summary>
        private static void BuildDetails(RenderTreeBuilder details)
        {
            details.OpenComponent<DockPanel>(74);
            details.AddAttribute(75, "Id", 1800);
            details.AddAttribute(76, "ChildContent", (RenderFragment)(detailPanel =>
            {
                detailPanel.OpenComponent<DockPanelContent>(77);
                detailPanel.AddAttribute(78, "Dock", "Top");
                detailPanel.AddAttribute(79, "ChildContent", (RenderFragment)(top =>
                {
                    top.OpenComponent<DockPanelContainer>(80);
                    top.AddAttribute(81, "Padding", new Thickness(10d, 10d, 0d, 10d));
                    top.AddAttribute(82, "ChildContent", (RenderFragment)BuildGrid);
                    top.CloseComponent();
                    // Numbering resumes at 434, after the 83–433 block used by BuildGrid and
                    // BuildGridCells.
                    top.AddMarkupContent(434, "\r\n                        ");
                    top.OpenComponent<DockPanelContent>(435);
                    top.AddAttribute(436, "Dock", "None");
                    top.AddAttribute(437, "ChildContent", (RenderFragment)(links =>
                    {
                        links.OpenComponent<DockPanelContainer>(438);
                        links.AddAttribute(439, "IsLast", true);
                        links.AddAttribute(440, "ChildContent", (RenderFragment)(linkList =>
                        {
                            linkList.OpenComponent<ContentControl>(441);
                            // A binding with no path passes the whole data context, not one
                            // property, to the template.
                            linkList.AddAttribute(442, "ContentBinding", "{Binding}");
                            linkList.AddAttribute(443, "ContentTemplateKey", "LinkListTemplate");
                            linkList.AddAttribute(444, "Id", 1824);
                            linkList.CloseComponent();
                        }));
                        links.CloseComponent();
                    }));
                    top.CloseComponent();
                }));
                detailPanel.CloseComponent();
            }));
            details.CloseComponent();
        }

        /// <summary>
        /// Star widths of 1* and 3* split the width one to three, so on a 400-pixel grid the label
        /// column gets 100 and the value column 300. The twelve Auto rows, 0–11, cover every Row
        /// value used in BuildGridCells.
        /// </summary>
        private static void BuildGrid(RenderTreeBuilder grid)
        {
            grid.OpenComponent<Grid>(83);
            grid.AddAttribute(84, "Id", 1801);
            grid.AddAttribute(85, "Margin", new Thickness(10d, 10d, 0d, 10d));
            grid.AddAttribute(86, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                columns.OpenComponent<ColumnDefinition>(87);
                columns.AddAttribute(88, "Width", "1*");
                columns.CloseComponent();
                columns.AddMarkupContent(89, CellSeparator);
                columns.OpenComponent<ColumnDefinition>(90);
                columns.AddAttribute(91, "Width", "3*");
                columns.CloseComponent();
            }));
            grid.AddAttribute(92, "RowDefinitions", (RenderFragment)(rows =>
            {
                // Each row uses three consecutive numbers: separator at 92+3r, definition at 93+3r
                // and its Height at 94+3r. Row 0 uses only 93 and 94; row 11 uses 125, 126 and
                // 127, which stays below the 128 used for Content.
                for (int row = 0; row < 12; row++)
                {
                    // The separator goes before every row except the first, so the 12 definitions
                    // are joined by 11 separators.
                    if (row > 0)
                        rows.AddMarkupContent(92 + 3 * row, CellSeparator);

                    rows.OpenComponent<RowDefinition>(93 + 3 * row);
                    rows.AddAttribute(94 + 3 * row, "Height", "Auto");
                    rows.CloseComponent();
                }
            }));
            grid.AddAttribute(128, "Content", (RenderFragment)BuildGridCells);
            grid.CloseComponent();
        }

        /// <summary>
        /// Fills the grid with label and value pairs, label in column 0 and value in column 1, and
        /// each pair shares one visibility binding string. Each call site reserves a block of
        /// numbers: AddGridCell takes base to base+4, its content starts at base+5, and the
        /// separator after a cell sits just past the last number that content used.
        /// </summary>
        private static void BuildGridCells(RenderTreeBuilder cells)
        {
            // labelMargin and valueMargin both leave 10 below each element. listLabelMargin adds 3
            // on top and is used only for the labels beside the two list views. At each call site
            // the same margin is passed as the cell's Padding and as the element's Margin.
            Thickness labelMargin = new Thickness(0d, 0d, 0d, 10d);
            Thickness listLabelMargin = new Thickness(0d, 3d, 0d, 10d);
            Thickness valueMargin = new Thickness(5d, 0d, 0d, 10d);

            // Trace: the cell opens at 129, with Column, Row, Padding and ChildContent at 130–133.
            // AddLabel starts at 134 and, with wrap on, uses 134–140, so the separator follows at
            // 141.
            AddGridCell(cells, 129, 0, 0, labelMargin, cell => AddLabel(cell, 134, "Number of Slots:", true, 1802,
                "{Binding Path=RawNumSlots, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(141, CellSeparator);
            // The value cell uses 142–146 and AddValue 147–152, so the separator is at 153. Label
            // and value carry the identical RawNumSlots visibility binding, so they show or
            // collapse together.
            AddGridCell(cells, 142, 1, 0, valueMargin, cell => AddValue(cell, 147, "{Binding Path=RawNumSlots}", 1803,
                "{Binding Path=RawNumSlots, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", valueMargin));
            cells.AddMarkupContent(153, CellSeparator);
            AddGridCell(cells, 154, 0, 1, listLabelMargin, cell => AddLabel(cell, 159, "Slots:", true, 1804,
                "{Binding Path=Levels, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", listLabelMargin));
            cells.AddMarkupContent(166, CellSeparator);
            AddGridCell(cells, 167, 1, 1, valueMargin, cell =>
            {
                // The Levels table is shown as a non-selectable list with two columns, 120 and 100
                // wide. Together they take 220 of the list's 230 width; the height is left as NaN.
                cell.OpenComponent<ListViewElement<object>>(172);
                cell.AddAttribute(173, "ItemsSourceBinding", "{Binding Path=Levels.LevelTable}");
                cell.AddAttribute(174, "IsSelectable", false);
                cell.AddAttribute(175, "Id", 1805);
                cell.AddAttribute(176, "VisibilityBinding", "{Binding Path=Levels, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(177, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Stretch));
                cell.AddAttribute(178, "Margin", valueMargin);
                cell.AddAttribute(179, "Dimension", new Dimension(230d, double.NaN));
                cell.AddAttribute(180, "GridViewColumns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<GridViewColumn>(181);
                    columns.AddAttribute(182, "Header", "Favor");
                    columns.AddAttribute(183, "Width", 120d);
                    columns.AddAttribute(184, "CellTemplateKey", "FavorCellTemplate");
                    columns.CloseComponent();
                    columns.AddMarkupContent(185, "\r\n                                                ");
                    columns.OpenComponent<GridViewColumn>(186);
                    columns.AddAttribute(187, "Header", "Slots");
                    columns.AddAttribute(188, "Width", 100d);
                    columns.AddAttribute(189, "CellTemplateKey", "FavorSlotCellTemplate");
                    columns.CloseComponent();
                }));
                // Content holds one ListViewContent with no attributes of its own.
                cell.AddAttribute(190, "Content", (RenderFragment)(content =>
                {
                    content.OpenComponent<ListViewContent<object>>(191);
                    content.CloseComponent();
                }));
                cell.CloseComponent();
            });
            cells.AddMarkupContent(192, CellSeparator);
            // This label passes wrap as false, so AddLabel writes no TextWrap and its later
            // attributes shift down by one. It uses 198–203 instead of 198–204, and the separator
            // follows at 204.
            AddGridCell(cells, 193, 0, 3, labelMargin, cell => AddLabel(cell, 198, "Slot Attribute:", false, 1806,
                "{Binding Path=SlotAttribute_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(204, CellSeparator);
            AddGridCell(cells, 205, 1, 3, valueMargin, cell =>
            {
                // The command parameter and the link text both come from SlotAttribute_Key,
                // through different converters over AttributeObjects. The text binding is OneWay.
                cell.OpenComponent<Hyperlink>(210);
                cell.AddAttribute(211, "CommandKey", "NavigateLinkCommand");
                cell.AddAttribute(212, "CommandParameterBinding", "{Binding Path=SlotAttribute_Key, Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
                cell.AddAttribute(213, "TextBinding", "{Binding Path=SlotAttribute_Key, Converter=convKeyToObjectName, ConverterParameter=AttributeObjects, Mode=OneWay}");
                cell.AddAttribute(214, "TextWrap", true);
                cell.AddAttribute(215, "Id", 1807);
                cell.AddAttribute(216, "VisibilityBinding", "{Binding Path=SlotAttribute_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(217, "Margin", valueMargin);
                cell.CloseComponent();
            });
            cells.AddMarkupContent(218, CellSeparator);
            AddGridCell(cells, 219, 0, 4, labelMargin, cell => AddLabel(cell, 224, "Requirement Description:", true, 1808,
                "{Binding Path=RequirementDescription, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(231, CellSeparator);
            AddGridCell(cells, 232, 1, 4, valueMargin, cell => AddValue(cell, 237, "{Binding Path=RequirementDescription}", 1809,
                "{Binding Path=RequirementDescription, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", valueMargin));
            cells.AddMarkupContent(243, CellSeparator);
            AddGridCell(cells, 244, 0, 5, labelMargin, cell => AddLabel(cell, 249, "Required Item Keywords:", true, 1810,
                "{Binding Path=RequiredItemKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(256, CellSeparator);
            AddGridCell(cells, 257, 1, 5, valueMargin, cell =>
            {
                // The header text maps the keyword list through ItemKeywordTextMap, while the
                // popup content is the whole data context shown through
                // RequiredItemKeywordPopupTemplate. ButtonPart is added before PopupPart.
                cell.OpenComponent<PopupButton>(262);
                cell.AddAttribute(263, "HeaderBinding", "{Binding Path=RequiredItemKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                cell.AddAttribute(264, "ContentBinding", "{Binding}");
                cell.AddAttribute(265, "ContentTemplateKey", "RequiredItemKeywordPopupTemplate");
                cell.AddAttribute(266, "ButtonAlignment", "Right");
                cell.AddAttribute(267, "Id", 1811);
                cell.AddAttribute(268, "VisibilityBinding", "{Binding Path=RequiredItemKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(269, "Margin", valueMargin);
                cell.AddAttribute(270, "ChildContent", (RenderFragment)(parts =>
                {
                    parts.OpenComponent<ButtonPart>(271);
                    parts.CloseComponent();
                    parts.AddMarkupContent(272, "\r\n                                            ");
                    parts.OpenComponent<PopupPart>(273);
                    parts.CloseComponent();
                }));
                cell.CloseComponent();
            });
            cells.AddMarkupContent(274, CellSeparator);
            AddGridCell(cells, 275, 0, 6, labelMargin, cell => AddLabel(cell, 280, "Requirement:", true, 1812,
                "{Binding Path=Requirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(287, CellSeparator);
            // A ContentControl with no ContentTemplateKey, bound to the Requirement object itself.
            AddGridCell(cells, 288, 1, 6, valueMargin, cell =>
            {
                cell.OpenComponent<ContentControl>(293);
                cell.AddAttribute(294, "ContentBinding", "{Binding Path=Requirement}");
                cell.AddAttribute(295, "Id", 1813);
                cell.AddAttribute(296, "VisibilityBinding", "{Binding Path=Requirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(297, "Margin", valueMargin);
                cell.CloseComponent();
            });
            cells.AddMarkupContent(298, CellSeparator);
            AddGridCell(cells, 299, 0, 7, labelMargin, cell => AddLabel(cell, 304, "Grouping:", true, 1814,
                "{Binding Path=Grouping, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(311, CellSeparator);
            // Grouping here and Area in the next row both map through MapAreaNameTextMap, so one
            // text map serves two fields.
            AddGridCell(cells, 312, 1, 7, valueMargin, cell => AddValue(cell, 317, "{Binding Path=Grouping, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", 1815,
                "{Binding Path=Grouping, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", valueMargin));
            cells.AddMarkupContent(323, CellSeparator);
            AddGridCell(cells, 324, 0, 8, labelMargin, cell => AddLabel(cell, 329, "Area:", true, 1816,
                "{Binding Path=Area, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(336, CellSeparator);
            AddGridCell(cells, 337, 1, 8, valueMargin, cell => AddValue(cell, 342, "{Binding Path=Area, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", 1817,
                "{Binding Path=Area, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", valueMargin));
            cells.AddMarkupContent(348, CellSeparator);
            AddGridCell(cells, 349, 0, 9, labelMargin, cell => AddLabel(cell, 354, "Has Associated Npc:", true, 1818,
                "{Binding Path=RawHasAssociatedNpc, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(361, CellSeparator);
            // The text comes from convBooleanToObject with NoYesNull, while visibility uses
            // convNullToObject on the same RawHasAssociatedNpc value, as the label does.
            AddGridCell(cells, 362, 1, 9, valueMargin, cell => AddValue(cell, 367, "{Binding Path=RawHasAssociatedNpc, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 1819,
                "{Binding Path=RawHasAssociatedNpc, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", valueMargin));
            cells.AddMarkupContent(373, CellSeparator);
            AddGridCell(cells, 374, 0, 10, labelMargin, cell => AddLabel(cell, 379, "Associated Npc:", true, 1820,
                "{Binding Path=AssociatedNpc, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", labelMargin));
            cells.AddMarkupContent(386, CellSeparator);
            AddGridCell(cells, 387, 1, 10, valueMargin, cell =>
            {
                cell.OpenComponent<ContentControl>(392);
                cell.AddAttribute(393, "ContentBinding", "{Binding Path=AssociatedNpc}");
                cell.AddAttribute(394, "Id", 1821);
                cell.AddAttribute(395, "VisibilityBinding", "{Binding Path=AssociatedNpc, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(396, "Margin", valueMargin);
                cell.CloseComponent();
            });
            cells.AddMarkupContent(397, CellSeparator);
            AddGridCell(cells, 398, 0, 11, listLabelMargin, cell => AddLabel(cell, 403, "Event Levels:", false, 1822,
                "{Binding Path=EventLevels, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", listLabelMargin));
            cells.AddMarkupContent(409, CellSeparator);
            // The event levels list mirrors the slots list, but with columns 260 and 100 wide and
            // no Dimension attribute. Its last number, 433, sits just below the 434 where
            // BuildDetails resumes.
            AddGridCell(cells, 410, 1, 11, valueMargin, cell =>
            {
                cell.OpenComponent<ListViewElement<object>>(415);
                cell.AddAttribute(416, "ItemsSourceBinding", "{Binding Path=EventLevels.EventTable}");
                cell.AddAttribute(417, "IsSelectable", false);
                cell.AddAttribute(418, "Id", 1823);
                cell.AddAttribute(419, "VisibilityBinding", "{Binding Path=EventLevels, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.AddAttribute(420, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Stretch));
                cell.AddAttribute(421, "Margin", valueMargin);
                cell.AddAttribute(422, "GridViewColumns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<GridViewColumn>(423);
                    columns.AddAttribute(424, "Header", "Level");
                    columns.AddAttribute(425, "Width", 260d);
                    columns.AddAttribute(426, "CellTemplateKey", "EventLevelCellTemplate");
                    columns.CloseComponent();
                    columns.AddMarkupContent(427, "\r\n                                                ");
                    columns.OpenComponent<GridViewColumn>(428);
                    columns.AddAttribute(429, "Header", "Slots");
                    columns.AddAttribute(430, "Width", 100d);
                    columns.AddAttribute(431, "CellTemplateKey", "EventLevelSlotCellTemplate");
                    columns.CloseComponent();
                }));
                cell.AddAttribute(432, "Content", (RenderFragment)(content =>
                {
                    content.OpenComponent<ListViewContent<object>>(433);
                    content.CloseComponent();
                }));
                cell.CloseComponent();
            });
        }

        /// <summary>
        /// Uses sequence through sequence+4 and places the content at the given column and row.
        /// Callers start the content's own numbers at sequence+5.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, Thickness padding, RenderFragment content)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            builder.AddAttribute(sequence + 2, "Row", row);
            builder.AddAttribute(sequence + 3, "Padding", padding);
            builder.AddAttribute(sequence + 4, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders fixed, right-aligned text. next starts at sequence+2 and advances one more only
        /// when wrap is true, so a label uses seven numbers with wrap and six without. wrap is a
        /// constant at each call site, so the numbers stay the same across renders.
        /// </summary>
        private static void AddLabel(RenderTreeBuilder builder, int sequence, string text, bool wrap, int id, string visibilityBinding, Thickness margin)
        {
            int next = sequence + 2;

            builder.OpenComponent<TextBlock>(sequence);
            builder.AddAttribute(sequence + 1, "TextInit", text);
            if (wrap)
                builder.AddAttribute(next++, "TextWrap", true);
            builder.AddAttribute(next++, "TextAlignment", TextAlignment.Right);
            builder.AddAttribute(next++, "Id", id);
            builder.AddAttribute(next++, "VisibilityBinding", visibilityBinding);
            // Margin takes next without advancing it, which ends the block at sequence+6 with wrap
            // or sequence+5 without.
            builder.AddAttribute(next, "Margin", margin);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders bound text that always wraps, using a fixed block of six numbers from sequence
        /// to sequence+5; for example, a start of 147 ends at 152.
        /// </summary>
        private static void AddValue(RenderTreeBuilder builder, int sequence, string textBinding, int id, string visibilityBinding, Thickness margin)
        {
            builder.OpenComponent<TextBlock>(sequence);
            builder.AddAttribute(sequence + 1, "TextBinding", textBinding);
            builder.AddAttribute(sequence + 2, "TextWrap", true);
            builder.AddAttribute(sequence + 3, "Id", id);
            builder.AddAttribute(sequence + 4, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(sequence + 5, "Margin", margin);
            builder.CloseComponent();
        }
    }
}
