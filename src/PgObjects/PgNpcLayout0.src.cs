/*
 * Builds the NPC detail screen as a Blazor layout whose render tree is made of WpfLayout.Blazor
 * elements, with text, visibility and item lists pulled from bindings on the data context. The
 * layout renders its Body, then a dock panel holding a header and a details area, and cascades
 * itself so that nested elements can reach it. Each private builder writes one region, and the
 * AddDockChild, AddGridChild, AddSourceSection and AddWikiSourcedList helpers derive their frame
 * sequence numbers as offsets from a base they are passed. Every base is chosen to start right
 * after the last slot used by the enclosing call, so the numbering stays unique and unchanged from
 * one render to the next. The parent must be set before the first render completes, because the
 * layout attaches itself to its parent then.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    /// <summary>
    /// Acts as the layout and as the parent of its single root panel element, and passes attach and
    /// loaded events up to the ILayoutParent given through SetParent.
    /// </summary>
    public class PgNpcLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        public ILayoutParent Parent { get; private set; }

        /// <summary>
        /// Comes from BindingTree.InitLayout during initialization and stays fixed for the
        /// component's lifetime, since only OnInitialized assigns it.
        /// </summary>
        public object DataContext { get; private set; }

        /// <summary>
        /// Holds whichever element last reached AddChild, cast to PanelElement; it is null before
        /// that call or when the child is not a panel.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        protected override void OnInitialized()
        {
            // Runs before base.OnInitialized, so DataContext is already set when the base
            // initialization logic and the first render run.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Stores the parent that OnAfterRender and NotifyChildLoaded report to; a later call
        /// replaces it.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Attaches only on the first render, so the parent sees one SetAttachedLayout call per
            // component instance; if no parent is set by then, nothing is attached and no later
            // render retries.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Lookup by name always fails here: child is set to null and the result is false whatever
        /// name is given.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Keeps a single child reference, so each call overwrites the previous one instead of
        /// adding to a collection.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Reports the whole layout as loaded whenever any child reports in, without checking which
        /// child it was.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Cascades this instance to the whole subtree, then renders Body followed by the root dock
        /// panel (Id 1319), whose header is docked to the top and whose details fill the remaining
        /// space.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgNpcLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<DockPanelElement>(5);
                content.AddAttribute(6, "Id", 1319);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    // AddDockChild at base 8 uses slots 8 to 12 (no IsLast attribute), so the
                    // header's own frames start at 13, and the next free slot in this fragment is
                    // 53.
                    AddDockChild(panel, 8, "Top", false, BuildHeader);
                    panel.AddMarkupContent(53, "\r\n        ");
                    // Base 54 with isLast set uses slots 54 to 59, and the details builder then
                    // starts at 60.
                    AddDockChild(panel, 54, "None", true, BuildDetails);
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a DockPanelContent carrying the dock side, with a DockPanelContainer
        /// inside it; slots run from sequence to sequence+5 when isLast is true and to sequence+4
        /// otherwise, and content built by the caller continues after that.
        /// </summary>
        private static void AddDockChild(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment childContent)
        {
            builder.OpenComponent<DockPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "Dock", dock);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<DockPanelContainer>(sequence + 3);
                // The ChildContent slot shifts by one when IsLast is written; every call site
                // passes a constant isLast, so each site gets the same sequence numbers on every
                // render.
                int next = sequence + 4;
                if (isLast)
                {
                    // IsLast is passed as true only for the final docked child at each level, and
                    // every such call here uses the dock value "None".
                    container.AddAttribute(next++, "IsLast", true);
                }
                container.AddAttribute(next, "ChildContent", childContent);
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Places content in a grid cell; Column is always written, Row only when given. For
        /// example, base 78 with no row uses 78 to 80, and base 119 with row 1 uses 119 to 122.
        /// </summary>
        private static void AddGridChild(RenderTreeBuilder builder, int sequence, int column, int? row, RenderFragment childContent)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            int next = sequence + 2;
            // With a null row no Row attribute is emitted, so ChildContent moves down to
            // sequence+2.
            if (row.HasValue)
            {
                builder.AddAttribute(next++, "Row", row.Value);
            }
            builder.AddAttribute(next, "ChildContent", childContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a centered header with a 10-unit top margin: a bold size-18 "NPC:" label docked
        /// left and, filling the remaining space, a wrapping bold name bound to ObjectName.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(13);
            builder.AddAttribute(14, "Id", 1320);
            builder.AddAttribute(15, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
            builder.AddAttribute(16, "Margin", "0,10,0,0");
            // Base 18 with isLast uses slots 18 to 23, which is why the title panel opens at 24.
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(header => AddDockChild(header, 18, "None", true, title =>
            {
                title.OpenComponent<DockPanelElement>(24);
                title.AddAttribute(25, "Id", 1321);
                title.AddAttribute(26, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                title.AddAttribute(27, "ChildContent", (RenderFragment)(line =>
                {
                    AddDockChild(line, 28, "Left", false, label =>
                    {
                        label.OpenComponent<TextBlock>(33);
                        label.AddAttribute(34, "Text", "NPC:");
                        label.AddAttribute(35, "FontWeight", "Bold");
                        label.AddAttribute(36, "FontSize", 18);
                        label.AddAttribute(37, "Id", 1322);
                        label.AddAttribute(38, "Margin", "10,0,0,0");
                        label.CloseComponent();
                    });
                    line.AddMarkupContent(39, "\r\n                                ");
                    // Base 40 with isLast uses slots 40 to 45, so the name TextBlock opens at 46,
                    // leaving its last attribute at 52, just below the 53 used by the root
                    // fragment.
                    AddDockChild(line, 40, "None", true, name =>
                    {
                        name.OpenComponent<TextBlock>(46);
                        name.AddAttribute(47, "TextBinding", "{Binding Path=ObjectName}");
                        name.AddAttribute(48, "FontWeight", "Bold");
                        name.AddAttribute(49, "FontSize", 18);
                        name.AddAttribute(50, "TextWrap", true);
                        name.AddAttribute(51, "Id", 1323);
                        name.AddAttribute(52, "Margin", "10,0,0,0");
                        name.CloseComponent();
                    });
                }));
                title.CloseComponent();
            })));
            builder.CloseComponent();
        }

        /// <summary>
        /// Stacks the details grid at the top and lets a content control take the rest; the control
        /// is bound to the whole data context and displayed through the LinkListTemplate resource
        /// name.
        /// </summary>
        private static void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(60);
            builder.AddAttribute(61, "Id", 1324);
            builder.AddAttribute(62, "ChildContent", (RenderFragment)(details =>
            {
                AddDockChild(details, 63, "Top", false, BuildDetailsGrid);
                details.AddMarkupContent(350, "\r\n                        ");
                AddDockChild(details, 351, "None", true, links =>
                {
                    links.OpenComponent<ContentControl>(357);
                    // The bare {Binding} passes the entire data context, not one property, to the
                    // link list template.
                    links.AddAttribute(358, "ContentBinding", "{Binding}");
                    links.AddAttribute(359, "ContentTemplate", "LinkListTemplate");
                    links.AddAttribute(360, "Id", 1353);
                    links.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Splits the details area into two columns at a 1:2 ratio, so the area block gets one
        /// third of the width and the source lists get two thirds.
        /// </summary>
        private static void BuildDetailsGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridElement>(68);
            builder.AddAttribute(69, "Id", 1325);
            builder.AddAttribute(70, "Margin", "0,10,0,10");
            builder.AddAttribute(71, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(72);
                columns.AddAttribute(73, "Width", "1*");
                columns.CloseComponent();
                columns.AddMarkupContent(74, "\r\n                                    ");
                columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(75);
                columns.AddAttribute(76, "Width", "2*");
                columns.CloseComponent();
            }));
            // Cell slots follow from AddGridChild: base 78 hands 81 to BuildAreaGrid, and base 130
            // hands 133 to BuildSourcesPanel.
            builder.AddAttribute(77, "Content", (RenderFragment)(cells =>
            {
                AddGridChild(cells, 78, 0, null, BuildAreaGrid);
                cells.AddMarkupContent(129, "\r\n                                    ");
                AddGridChild(cells, 130, 1, null, BuildSourcesPanel);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a top-aligned two-by-two grid with columns at a 1:3 ratio and two Auto-height
        /// rows; the label, the area name and the preference list fill three cells, and column 0 of
        /// row 1 stays empty.
        /// </summary>
        private static void BuildAreaGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridElement>(81);
            builder.AddAttribute(82, "Id", 1326);
            builder.AddAttribute(83, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
            builder.AddAttribute(84, "Margin", "0,0,5,0");
            builder.AddAttribute(85, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(86);
                columns.AddAttribute(87, "Width", "1*");
                columns.CloseComponent();
                columns.AddMarkupContent(88, "\r\n                                                ");
                columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(89);
                columns.AddAttribute(90, "Width", "3*");
                columns.CloseComponent();
            }));
            // Auto heights make each row as tall as its content, so an empty preference list
            // leaves the second row with no height from its own content.
            builder.AddAttribute(91, "RowDefinitions", (RenderFragment)(rows =>
            {
                rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(92);
                rows.AddAttribute(93, "Height", "Auto");
                rows.CloseComponent();
                rows.AddMarkupContent(94, "\r\n                                                ");
                rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(95);
                rows.AddAttribute(96, "Height", "Auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(97, "Content", (RenderFragment)(cells =>
            {
                AddGridChild(cells, 98, 0, 0, label =>
                {
                    label.OpenComponent<TextBlock>(102);
                    label.AddAttribute(103, "Text", "Area:");
                    label.AddAttribute(104, "TextWrap", true);
                    label.AddAttribute(105, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                    label.AddAttribute(106, "Id", 1327);
                    label.AddAttribute(107, "Margin", "0,10,0,0");
                    label.CloseComponent();
                });
                cells.AddMarkupContent(108, "\r\n                                                ");
                AddGridChild(cells, 109, 1, 0, area =>
                {
                    area.OpenComponent<TextBlock>(113);
                    area.AddAttribute(114, "TextBinding", "{Binding Path=AreaFriendlyName}");
                    area.AddAttribute(115, "TextWrap", true);
                    area.AddAttribute(116, "Id", 1328);
                    area.AddAttribute(117, "Margin", "5,10,0,0");
                    area.CloseComponent();
                });
                cells.AddMarkupContent(118, "\r\n                                                ");
                // Row 1 of column 1 places the preference items directly under the area name, next
                // to the empty cell that lines up under the "Area:" label.
                AddGridChild(cells, 119, 1, 1, preferences =>
                {
                    preferences.OpenComponent<ItemsControlElement<object>>(123);
                    preferences.AddAttribute(124, "ItemsSourceBinding", "{Binding Path=PreferenceList}");
                    preferences.AddAttribute(125, "Id", 1329);
                    preferences.AddAttribute(126, "Margin", "5,10,0,0");
                    preferences.AddAttribute(127, "ChildContent", (RenderFragment)(items =>
                    {
                        items.OpenComponent<ItemsControlContent<object>>(128);
                        items.CloseComponent();
                    }));
                    preferences.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Arranges four list sections in a wrap panel, so sections that do not fit across the
        /// width continue on the next line; each section hides itself through a visibility binding
        /// on its list.
        /// </summary>
        private static void BuildSourcesPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelElement>(133);
            builder.AddAttribute(134, "Id", 1330);
            builder.AddAttribute(135, "Margin", "5,0,0,0");
            builder.AddAttribute(136, "ChildContent", (RenderFragment)(sections =>
            {
                // Each section uses two Ids (its own and id+1 for the caption), which is why the
                // sale list Ids start at 1333 right after 1331 and 1332.
                AddSourceSection(sections, 137, 1331, "SaleList", "Sells:", BuildSaleList);
                sections.AddMarkupContent(207, "\r\n                                            ");
                AddSourceSection(sections, 208, 1339, "BarterList", "Bartering:", BuildBarterList);
                sections.AddMarkupContent(286, "\r\n                                            ");
                // The ability and recipe sections share AddSourceList with different list paths;
                // base 287 puts the list at 311, the slot right after the section's own frames.
                AddSourceSection(sections, 287, 1347, "SourceAbilityList", "Give Abilities:", list => AddSourceList(list, 311, "SourceAbilityList", 1349));
                sections.AddMarkupContent(318, "\r\n                                            ");
                AddSourceSection(sections, 319, 1350, "SourceRecipeList", "Give Recipes:", list => AddSourceList(list, 343, "SourceRecipeList", 1352));
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one captioned section: a dock panel with a right-aligned caption 100 units wide
        /// on the left and the supplied list filling the rest. Frames use sequence to sequence+17
        /// plus the two docked children; the caller's list content starts at sequence+24 (137 gives
        /// 161).
        /// </summary>
        private static void AddSourceSection(RenderTreeBuilder builder, int sequence, int id, string listPath, string label, RenderFragment listContent)
        {
            builder.OpenComponent<WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", (RenderFragment)(section =>
            {
                section.OpenComponent<DockPanelElement>(sequence + 2);
                section.AddAttribute(sequence + 3, "Id", id);
                // The binding text is put together from listPath, so "SaleList" yields "{Binding
                // Path=SaleList, Converter=convZeroToObject, ConverterParameter={StaticResource
                // CollapsedVisible}}"; a listPath with braces or commas would change the binding
                // syntax.
                section.AddAttribute(sequence + 4, "VisibilityBinding", "{Binding Path=" + listPath + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                section.AddAttribute(sequence + 5, "Margin", "0,0,10,0");
                section.AddAttribute(sequence + 6, "ChildContent", (RenderFragment)(panel =>
                {
                    AddDockChild(panel, sequence + 7, "Left", false, caption =>
                    {
                        caption.OpenComponent<TextBlock>(sequence + 12);
                        caption.AddAttribute(sequence + 13, "Text", label);
                        caption.AddAttribute(sequence + 14, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                        // The caption takes id+1, so the caller must leave that Id free; the next
                        // section's Id is always at least two higher.
                        caption.AddAttribute(sequence + 15, "Id", id + 1);
                        caption.AddAttribute(sequence + 16, "Width", 100d);
                        caption.CloseComponent();
                    });
                    panel.AddMarkupContent(sequence + 17, "\r\n                                                        ");
                    // The list docks last with isLast set, using slots sequence+18 to sequence+23.
                    AddDockChild(panel, sequence + 18, "None", true, listContent);
                }));
                section.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Puts a horizontal "(Source: wiki)" row on top, where the middle part is a hyperlink
        /// bound to WikiAddress that runs ExternalLinkCommand, and lets the given list fill the
        /// space below. It uses Ids id to id+4, and the list content starts at sequence+40.
        /// </summary>
        private static void AddWikiSourcedList(RenderTreeBuilder builder, int sequence, int id, RenderFragment listContent)
        {
            builder.OpenComponent<DockPanelElement>(sequence);
            builder.AddAttribute(sequence + 1, "Id", id);
            builder.AddAttribute(sequence + 2, "Margin", "5,0,0,0");
            builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(panel =>
            {
                // Base sequence+4 without isLast uses sequence+4 to sequence+8, so the stack panel
                // opens at sequence+9.
                AddDockChild(panel, sequence + 4, "Top", false, source =>
                {
                    source.OpenComponent<StackPanelElement>(sequence + 9);
                    source.AddAttribute(sequence + 10, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    source.AddAttribute(sequence + 11, "Id", id + 1);
                    source.AddAttribute(sequence + 12, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<StackPanelContent>(sequence + 13);
                        row.AddAttribute(sequence + 14, "ChildContent", (RenderFragment)(opening =>
                        {
                            opening.OpenComponent<TextBlock>(sequence + 15);
                            opening.AddAttribute(sequence + 16, "Text", "(Source:");
                            opening.AddAttribute(sequence + 17, "Id", id + 2);
                            opening.CloseComponent();
                        }));
                        row.CloseComponent();
                        row.AddMarkupContent(sequence + 18, "\r\n                                                                                ");
                        row.OpenComponent<StackPanelContent>(sequence + 19);
                        row.AddAttribute(sequence + 20, "ChildContent", (RenderFragment)(link =>
                        {
                            link.OpenComponent<Hyperlink>(sequence + 21);
                            link.AddAttribute(sequence + 22, "Command", "ExternalLinkCommand");
                            link.AddAttribute(sequence + 23, "Text", "wiki");
                            // The link target comes from the data context's WikiAddress, while the
                            // visible text stays fixed.
                            link.AddAttribute(sequence + 24, "NavigateUriBinding", "{Binding Path=WikiAddress}");
                            link.AddAttribute(sequence + 25, "Id", id + 3);
                            link.AddAttribute(sequence + 26, "Margin", "5,0,0,0");
                            link.CloseComponent();
                        }));
                        row.CloseComponent();
                        row.AddMarkupContent(sequence + 27, "\r\n                                                                                ");
                        row.OpenComponent<StackPanelContent>(sequence + 28);
                        row.AddAttribute(sequence + 29, "ChildContent", (RenderFragment)(closing =>
                        {
                            closing.OpenComponent<TextBlock>(sequence + 30);
                            closing.AddAttribute(sequence + 31, "Text", ")");
                            closing.AddAttribute(sequence + 32, "Id", id + 4);
                            closing.CloseComponent();
                        }));
                        row.CloseComponent();
                    }));
                    source.CloseComponent();
                });
                panel.AddMarkupContent(sequence + 33, "\r\n                                                                        ");
                // The last docked child at sequence+34 with isLast uses up to sequence+39, so base
                // 161 puts the sale list at 201 and base 232 puts the barter list at 272.
                AddDockChild(panel, sequence + 34, "None", true, listContent);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows the SaleList items through the ItemSaleTemplate resource inside the wiki-sourced
        /// frame.
        /// </summary>
        private static void BuildSaleList(RenderTreeBuilder builder)
        {
            // Ids 1333 to 1337 go to the frame, which is why the items control takes 1338.
            AddWikiSourcedList(builder, 161, 1333, list =>
            {
                list.OpenComponent<ItemsControlElement<object>>(201);
                list.AddAttribute(202, "ItemsSourceBinding", "{Binding Path=SaleList}");
                list.AddAttribute(203, "ItemTemplate", "ItemSaleTemplate");
                list.AddAttribute(204, "Id", 1338);
                list.AddAttribute(205, "ChildContent", (RenderFragment)(items =>
                {
                    items.OpenComponent<ItemsControlContent<object>>(206);
                    items.CloseComponent();
                }));
                list.CloseComponent();
            });
        }

        /// <summary>
        /// Shows BarterList as a two-column list view, with Give and Receive cells drawn by their
        /// own templates, inside the wiki-sourced frame.
        /// </summary>
        private static void BuildBarterList(RenderTreeBuilder builder)
        {
            AddWikiSourcedList(builder, 232, 1341, list =>
            {
                list.OpenComponent<ListViewElement<object>>(272);
                list.AddAttribute(273, "ItemsSourceBinding", "{Binding Path=BarterList}");
                // Selection is turned off, so rows act only as a display and cannot become
                // selected.
                list.AddAttribute(274, "IsSelectable", false);
                list.AddAttribute(275, "Id", 1346);
                // Column order here sets the display order: Give first, then Receive.
                list.AddAttribute(276, "GridViewColumns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<GridViewColumn>(277);
                    columns.AddAttribute(278, "Header", "Give");
                    columns.AddAttribute(279, "CellTemplate", "BarterGiveCellTemplate");
                    columns.CloseComponent();
                    columns.AddMarkupContent(280, "\r\n                                                                                        ");
                    columns.OpenComponent<GridViewColumn>(281);
                    columns.AddAttribute(282, "Header", "Receive");
                    columns.AddAttribute(283, "CellTemplate", "BarterReceiveCellTemplate");
                    columns.CloseComponent();
                }));
                list.AddAttribute(284, "Content", (RenderFragment)(items =>
                {
                    items.OpenComponent<ListViewContent<object>>(285);
                    items.CloseComponent();
                }));
                list.CloseComponent();
            });
        }

        /// <summary>
        /// Builds an items control over the data context property named by listPath, with each
        /// entry drawn by SourceTemplate. It uses slots sequence to sequence+6, so base 311 ends at
        /// 317 and the caller's next markup slot is 318.
        /// </summary>
        private static void AddSourceList(RenderTreeBuilder builder, int sequence, string listPath, int id)
        {
            builder.OpenComponent<ItemsControlElement<object>>(sequence);
            // The binding path is built from listPath, for example "{Binding
            // Path=SourceRecipeList}", so it must match the name used in the section's visibility
            // binding for the list and its section to agree.
            builder.AddAttribute(sequence + 1, "ItemsSourceBinding", "{Binding Path=" + listPath + "}");
            builder.AddAttribute(sequence + 2, "ItemTemplate", "SourceTemplate");
            builder.AddAttribute(sequence + 3, "Id", id);
            builder.AddAttribute(sequence + 4, "Margin", "5,0,0,0");
            builder.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(sequence + 6);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
