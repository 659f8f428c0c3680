/*
 * Builds, in code, a Blazor layout that shows one NPC's details as nested dock, grid, wrap and
 * stack panel components, with each element given a fixed integer Id. On initialization the
 * component gets its data context from BindingTree, and after its first render it attaches itself
 * to the parent that SetParent supplied. BuildRenderTree cascades the layout to its descendants
 * and places Body ahead of a root dock panel whose header and details come from the static Build
 * methods. Those methods share small helpers that wrap content in the container component each
 * panel type expects, and that consume a known run of sequence numbers. Data reaches elements as
 * binding strings such as "{Binding Path=ObjectName}" held in attributes.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Controls = System.Windows.Controls;
using Documents = System.Windows.Documents;

namespace PgObjects
{
    public class PgNpcLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Fills DataContext from the out value of BindingTree.InitLayout, called with this layout,
        /// before the base initialization runs.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent stays null until this is called, so the null-conditional calls in OnAfterRender
        /// and NotifyChildLoaded do nothing before then.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching only on the first render keeps later re-renders from attaching the same
            // layout to the parent again.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Reports no match and sets child to null for every name, including null or empty.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Keeps the child only when it is a PanelElement; any other element sets RootPanel to
        /// null, and each call replaces the earlier value.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// The loaded child is not inspected; every call forwards one layout-loaded notice to the
        /// parent, if there is one.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Wrapping the tree in CascadingValue with this layout as Value lets descendant
            // components receive the layout as a cascading parameter.
            builder.OpenComponent<CascadingValue<PgNpcLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(0, Body);
                layout.AddMarkupContent(1, "\r\n\r\n");
                layout.OpenComponent<Controls.DockPanelElement>(2);
                layout.AddAttribute(3, "Id", 1354);
                layout.AddAttribute(4, "ChildContent", (RenderFragment)(root =>
                {
                    // AddDockItem uses sequence, sequence + 1 and sequence + 2, so the header at 0
                    // takes 0 to 2, the markup takes 3 and the next item starts at 4.
                    AddDockItem(root, 0, "Top", false, BuildHeader);
                    root.AddMarkupContent(3, "\r\n        ");
                    // The last dock item is flagged with isLast, so the details take whatever
                    // space the top-docked header leaves.
                    AddDockItem(root, 4, "None", true, BuildDetails);
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a centered dock panel with a top margin of 10 that holds one vertically centered
        /// line: a bold, size 18 "NPC:" label docked left and the bound name filling the rest.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder header)
        {
            header.OpenComponent<Controls.DockPanelElement>(0);
            header.AddAttribute(1, "Id", 1355);
            header.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            header.AddAttribute(3, "Margin", "0,10,0,0");
            header.AddAttribute(4, "ChildContent", (RenderFragment)(panel =>
                AddDockItem(panel, 0, "None", true, title =>
                {
                    title.OpenComponent<Controls.DockPanelElement>(0);
                    title.AddAttribute(1, "Id", 1356);
                    title.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Center);
                    title.AddAttribute(3, "ChildContent", (RenderFragment)(line =>
                    {
                        AddDockItem(line, 0, "Left", false, label =>
                        {
                            label.OpenComponent<Controls.TextBlock>(0);
                            label.AddAttribute(1, "Text", "NPC:");
                            label.AddAttribute(2, "FontWeight", "Bold");
                            label.AddAttribute(3, "FontSize", 18);
                            label.AddAttribute(4, "Id", 1357);
                            label.AddAttribute(5, "Margin", "10,0,0,0");
                            label.CloseComponent();
                        });
                        line.AddMarkupContent(3, "\r\n                                ");
                        // The name is the filling item and wraps, so a long ObjectName grows in
                        // height instead of pushing the label aside.
                        AddDockItem(line, 4, "None", true, name =>
                        {
                            name.OpenComponent<Controls.TextBlock>(0);
                            name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                            name.AddAttribute(2, "FontWeight", "Bold");
                            name.AddAttribute(3, "FontSize", 18);
                            name.AddAttribute(4, "TextWrap", true);
                            name.AddAttribute(5, "Id", 1358);
                            name.AddAttribute(6, "Margin", "10,0,0,0");
                            name.CloseComponent();
                        });
                    }));
                    title.CloseComponent();
                })));
            header.CloseComponent();
        }

        /// <summary>
        /// Stacks the summary grid at the top of a dock panel and lets the link list fill the space
        /// below it.
        /// </summary>
        private static void BuildDetails(RenderTreeBuilder details)
        {
            details.OpenComponent<Controls.DockPanelElement>(0);
            details.AddAttribute(1, "Id", 1359);
            details.AddAttribute(2, "ChildContent", (RenderFragment)(panel =>
            {
                AddDockItem(panel, 0, "Top", false, BuildSummaryGrid);
                panel.AddMarkupContent(3, "\r\n                        ");
                AddDockItem(panel, 4, "None", true, links =>
                {
                    links.OpenComponent<Controls.ContentControl>(0);
                    // "{Binding}" gives the ContentControl the whole data context, which the
                    // template named "LinkListTemplate" then displays.
                    links.AddAttribute(1, "ContentBinding", "{Binding}");
                    links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
                    links.AddAttribute(3, "Id", 1388);
                    links.CloseComponent();
                });
            }));
            details.CloseComponent();
        }

        /// <summary>
        /// Two columns with widths 1* and 2* split the grid's width so the location part gets one
        /// third and the trade panel gets two thirds.
        /// </summary>
        private static void BuildSummaryGrid(RenderTreeBuilder summary)
        {
            summary.OpenComponent<Controls.GridElement>(0);
            summary.AddAttribute(1, "Id", 1360);
            summary.AddAttribute(2, "Margin", "0,10,0,10");
            summary.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                AddColumnDefinition(columns, 0, "1*");
                columns.AddMarkupContent(2, "\r\n                                    ");
                AddColumnDefinition(columns, 3, "2*");
            }));
            summary.AddAttribute(4, "Content", (RenderFragment)(cells =>
            {
                // A null row means AddGridCell adds no Row attribute. The call at 0 uses slots 0
                // to 3, the markup takes 4 and the next cell starts at 5.
                AddGridCell(cells, 0, 0, null, BuildLocationGrid);
                cells.AddMarkupContent(4, "\r\n                                    ");
                AddGridCell(cells, 5, 1, null, BuildTradePanel);
            }));
            summary.CloseComponent();
        }

        /// <summary>
        /// Renders a two-column (1*:3*), two-row grid with both rows sized Auto; row 0 pairs a
        /// right-aligned "Area:" label with the bound AreaFriendlyName, and row 1 puts the
        /// preference list in column 1 only, leaving column 0 empty.
        /// </summary>
        private static void BuildLocationGrid(RenderTreeBuilder location)
        {
            location.OpenComponent<Controls.GridElement>(0);
            location.AddAttribute(1, "Id", 1361);
            location.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Top);
            location.AddAttribute(3, "Margin", "0,0,5,0");
            location.AddAttribute(4, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                AddColumnDefinition(columns, 0, "1*");
                columns.AddMarkupContent(2, "\r\n                                                ");
                AddColumnDefinition(columns, 3, "3*");
            }));
            location.AddAttribute(5, "RowDefinitions", (RenderFragment)(rows =>
            {
                AddRowDefinition(rows, 0, "Auto");
                rows.AddMarkupContent(2, "\r\n                                                ");
                AddRowDefinition(rows, 3, "Auto");
            }));
            location.AddAttribute(6, "Content", (RenderFragment)(cells =>
            {
                AddGridCell(cells, 0, 0, 0, label =>
                {
                    label.OpenComponent<Controls.TextBlock>(0);
                    label.AddAttribute(1, "Text", "Area:");
                    label.AddAttribute(2, "TextWrap", true);
                    label.AddAttribute(3, "TextAlignment", TextAlignment.Right);
                    label.AddAttribute(4, "Id", 1362);
                    label.AddAttribute(5, "Margin", "0,10,0,0");
                    label.CloseComponent();
                });
                cells.AddMarkupContent(4, "\r\n                                                ");
                AddGridCell(cells, 5, 1, 0, area =>
                {
                    area.OpenComponent<Controls.TextBlock>(0);
                    area.AddAttribute(1, "TextBinding", "{Binding Path=AreaFriendlyName}");
                    area.AddAttribute(2, "TextWrap", true);
                    area.AddAttribute(3, "Id", 1363);
                    area.AddAttribute(4, "Margin", "5,10,0,0");
                    area.CloseComponent();
                });
                cells.AddMarkupContent(9, "\r\n                                                ");
                // No item template is given, so AddItemsControl leaves out the ItemTemplate
                // attribute for the preference list.
                AddGridCell(cells, 10, 1, 1, preferences => AddItemsControl(preferences, "PreferenceList", null, 1364, "5,10,0,0"));
            }));
            location.CloseComponent();
        }

        /// <summary>
        /// Lays out four list sections in a wrap panel. Sells and Bartering place their lists under
        /// a source line, while the ability and recipe lists come without one and use the
        /// "SourceTemplate" item template.
        /// </summary>
        private static void BuildTradePanel(RenderTreeBuilder trade)
        {
            trade.OpenComponent<Controls.WrapPanelElement>(0);
            trade.AddAttribute(1, "Id", 1365);
            trade.AddAttribute(2, "Margin", "5,0,0,0");
            trade.AddAttribute(3, "ChildContent", (RenderFragment)(sections =>
            {
                AddListSection(sections, 0, 1366, "SaleList", 1367, "Sells:",
                    SourcedList(1368, 1369, sales => AddItemsControl(sales, "SaleList", "ItemSaleTemplate", 1373, null)));
                sections.AddMarkupContent(2, "\r\n                                            ");
                AddListSection(sections, 3, 1374, "BarterList", 1375, "Bartering:",
                    SourcedList(1376, 1377, BuildBarterList));
                sections.AddMarkupContent(5, "\r\n                                            ");
                // AddListSection uses only sequence and sequence + 1 through AddWrapItem, so
                // sections start at 0, 3, 6 and 9 with markup at 2, 5 and 8.
                AddListSection(sections, 6, 1382, "SourceAbilityList", 1383, "Give Abilities:",
                    abilities => AddItemsControl(abilities, "SourceAbilityList", "SourceTemplate", 1384, "5,0,0,0"));
                sections.AddMarkupContent(8, "\r\n                                            ");
                AddListSection(sections, 9, 1385, "SourceRecipeList", 1386, "Give Recipes:",
                    recipes => AddItemsControl(recipes, "SourceRecipeList", "SourceTemplate", 1387, "5,0,0,0"));
            }));
            trade.CloseComponent();
        }

        /// <summary>
        /// Renders the barter list as a list view that cannot be selected, with Give and Receive
        /// columns whose cells use named templates; its Content is only a ListViewContent component
        /// with no attributes.
        /// </summary>
        private static void BuildBarterList(RenderTreeBuilder barter)
        {
            barter.OpenComponent<Controls.ListViewElement<object>>(0);
            barter.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=BarterList}");
            barter.AddAttribute(2, "IsSelectable", false);
            barter.AddAttribute(3, "Id", 1381);
            barter.AddAttribute(4, "GridViewColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<Controls.GridViewColumn>(0);
                columns.AddAttribute(1, "Header", "Give");
                columns.AddAttribute(2, "CellTemplate", "BarterGiveCellTemplate");
                columns.CloseComponent();
                columns.AddMarkupContent(3, "\r\n                                                                                        ");
                columns.OpenComponent<Controls.GridViewColumn>(4);
                columns.AddAttribute(5, "Header", "Receive");
                columns.AddAttribute(6, "CellTemplate", "BarterReceiveCellTemplate");
                columns.CloseComponent();
            }));
            barter.AddAttribute(5, "Content", (RenderFragment)(content =>
            {
                content.OpenComponent<ListViewContent<object>>(0);
                content.CloseComponent();
            }));
            barter.CloseComponent();
        }

        /// <summary>
        /// Renders one wrap item that holds a dock panel: a fixed-width, right-aligned label docked
        /// left and the given list fragment filling the rest.
        /// </summary>
        private static void AddListSection(RenderTreeBuilder builder, int sequence, int panelId, string listPath, int labelId, string label, RenderFragment list)
        {
            AddWrapItem(builder, sequence, wrap =>
            {
                wrap.OpenComponent<Controls.DockPanelElement>(0);
                wrap.AddAttribute(1, "Id", panelId);
                // For listPath "SaleList" the binding string is "{Binding Path=SaleList,
                // Converter=convZeroToObject, ConverterParameter={StaticResource
                // CollapsedVisible}}", so the section's visibility comes from its own list
                // property through that converter.
                wrap.AddAttribute(2, "VisibilityBinding", "{Binding Path=" + listPath + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                wrap.AddAttribute(3, "Margin", "0,0,10,0");
                wrap.AddAttribute(4, "ChildContent", (RenderFragment)(section =>
                {
                    AddDockItem(section, 0, "Left", false, title =>
                    {
                        title.OpenComponent<Controls.TextBlock>(0);
                        title.AddAttribute(1, "Text", label);
                        title.AddAttribute(2, "TextAlignment", TextAlignment.Right);
                        title.AddAttribute(3, "Id", labelId);
                        // Every section label gets the same width of 100, so the lists beside the
                        // labels line up.
                        title.AddAttribute(4, "Width", 100d);
                        title.CloseComponent();
                    });
                    section.AddMarkupContent(3, "\r\n                                                        ");
                    AddDockItem(section, 4, "None", true, list);
                }));
                wrap.CloseComponent();
            });
        }

        /// <summary>
        /// Returns a fragment instead of rendering at once, so it can be handed to AddListSection
        /// as its list; nothing is built until that fragment runs.
        /// </summary>
        private static RenderFragment SourcedList(int panelId, int sourceLineId, RenderFragment list) => panel =>
        {
            panel.OpenComponent<Controls.DockPanelElement>(0);
            panel.AddAttribute(1, "Id", panelId);
            panel.AddAttribute(2, "Margin", "5,0,0,0");
            panel.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
            {
                // The source line is docked at the top and the list fills the space under it.
                AddDockItem(content, 0, "Top", false, source => AddSourceLine(source, sourceLineId));
                content.AddMarkupContent(3, "\r\n                                                                        ");
                AddDockItem(content, 4, "None", true, list);
            }));
            panel.CloseComponent();
        };

        /// <summary>
        /// Renders "(Source:", a "wiki" hyperlink bound to WikiAddress that uses
        /// "ExternalLinkCommand", and ")" in one horizontal row, with Ids id to id + 3, so callers
        /// must reserve four consecutive Ids.
        /// </summary>
        private static void AddSourceLine(RenderTreeBuilder builder, int id)
        {
            builder.OpenComponent<Controls.StackPanelElement>(0);
            builder.AddAttribute(1, "Orientation", Orientation.Horizontal);
            builder.AddAttribute(2, "Id", id);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(line =>
            {
                AddStackItem(line, 0, open =>
                {
                    open.OpenComponent<Controls.TextBlock>(0);
                    open.AddAttribute(1, "Text", "(Source:");
                    open.AddAttribute(2, "Id", id + 1);
                    open.CloseComponent();
                });
                line.AddMarkupContent(2, "\r\n                                                                                ");
                AddStackItem(line, 3, link =>
                {
                    link.OpenComponent<Documents.Hyperlink>(0);
                    link.AddAttribute(1, "Command", "ExternalLinkCommand");
                    link.AddAttribute(2, "Text", "wiki");
                    link.AddAttribute(3, "NavigateUriBinding", "{Binding Path=WikiAddress}");
                    link.AddAttribute(4, "Id", id + 2);
                    link.AddAttribute(5, "Margin", "5,0,0,0");
                    link.CloseComponent();
                });
                line.AddMarkupContent(5, "\r\n                                                                                ");
                AddStackItem(line, 6, close =>
                {
                    close.OpenComponent<Controls.TextBlock>(0);
                    close.AddAttribute(1, "Text", ")");
                    close.AddAttribute(2, "Id", id + 3);
                    close.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders an items control whose items source is bound to sourcePath. A null itemTemplate
        /// or margin leaves out that attribute, while the fixed sequence numbers 2 and 4 stay the
        /// same either way, as Blazor's diffing expects.
        /// </summary>
        private static void AddItemsControl(RenderTreeBuilder builder, string sourcePath, string itemTemplate, int id, string margin)
        {
            builder.OpenComponent<Controls.ItemsControlElement<object>>(0);
            builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=" + sourcePath + "}");
            if (itemTemplate != null)
                builder.AddAttribute(2, "ItemTemplate", itemTemplate);
            builder.AddAttribute(3, "Id", id);
            if (margin != null)
                builder.AddAttribute(4, "Margin", margin);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(items =>
            {
                // The items control's only child is an ItemsControlContent component with no
                // attributes.
                items.OpenComponent<ItemsControlContent<object>>(0);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in DockPanelContent, which carries the Dock side, and an inner
        /// DockPanelContainer. Three sequence numbers are used, so callers step by at least three.
        /// </summary>
        private static void AddDockItem(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment content)
        {
            builder.OpenComponent<DockPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "Dock", dock);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<DockPanelContainer>(0);
                // IsLast is added only when true; a false value sends no attribute at all.
                if (isLast)
                    item.AddAttribute(1, "IsLast", true);
                item.AddAttribute(2, "ChildContent", content);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses up to sequence + 3 even when Row is left out, so callers leave four slots; a null
        /// row adds no Row attribute.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int? row, RenderFragment content)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            if (row.HasValue)
                builder.AddAttribute(sequence + 2, "Row", row.Value);
            builder.AddAttribute(sequence + 3, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Widths are passed as text such as "1*", "2*" or "3*"; the call uses sequence and
        /// sequence + 1.
        /// </summary>
        private static void AddColumnDefinition(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenComponent<ColumnDefinition>(sequence);
            builder.AddAttribute(sequence + 1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Heights are passed as text, here always "Auto"; the call uses sequence and sequence + 1.
        /// </summary>
        private static void AddRowDefinition(RenderTreeBuilder builder, int sequence, string height)
        {
            builder.OpenComponent<RowDefinition>(sequence);
            builder.AddAttribute(sequence + 1, "Height", height);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps one child in WrapPanelContent, using sequence and sequence + 1.
        /// </summary>
        private static void AddWrapItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps one child in StackPanelContent, using sequence and sequence + 1, so the
        /// source-line items start at 0, 3 and 6 with markup at 2 and 5.
        /// </summary>
        private static void AddStackItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<StackPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
