/*
 * Renders a link-list panel as a Blazor layout. The layout's Body is drawn first, then a dock
 * panel holding a separator and a grid that shows either a "no pages" message or thirteen labelled
 * link lists, all driven by binding strings on LinkList. The whole tree is wrapped in a
 * CascadingValue that carries this instance, so descendants can reach it as their host. Child
 * elements report back through AddChild, which keeps only the latest child as Root, and through
 * NotifyChildLoaded, which forwards to Parent. Lookup by name never finds anything.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;

namespace PgSearch
{
    #region class LinkListTemplateLayout
    /// <summary>
    /// Serves at once as a Blazor layout and as host and parent for the elements it renders. The
    /// four parameters come from whoever renders it, and Root changes only through AddChild.
    /// </summary>
    public class LinkListTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Receives the load notification relayed by NotifyChildLoaded. It may be null, because
        /// Blazor assigns a parameter only when the rendering parent supplies one.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        /// <summary>
        /// Nothing in this class reads DataContext. It is stored so that code working through the
        /// data-template contract can read it.
        /// </summary>
        [Parameter]
        public object DataContext { get; set; }
        /// <summary>
        /// Only stored here and never read by this class. It stays null unless the rendering parent
        /// passes a value.
        /// </summary>
        [Parameter]
        public object HostReference { get; set; }
        /// <summary>
        /// When the rendering parent omits this parameter, Blazor leaves the initializer's value,
        /// so -1 means that no index was supplied rather than a real position.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Starts as null and is assigned only in AddChild. Each call overwrites it, so after
        /// several registrations it holds the most recent child.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Reports "not found" for every name, including null or empty ones, even though this
        /// layout renders many elements. Name-based lookups through this host therefore always come
        /// back empty.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // C# requires the out parameter to be assigned on every path, so it is set to null
            // even though no search takes place.
            child = null;
            return false;
        }

        /// <summary>
        /// Overwrites Root instead of collecting children. For example, adding child A and then
        /// child B leaves Root equal to B, and this host no longer refers to A.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Both arguments are ignored, including force. Visibility changes are not relayed to
        /// Parent, unlike load notifications.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        { }

        /// <summary>
        /// Passes this host to Parent, not the child that loaded, so Parent learns that the
        /// template loaded but not which element triggered it. Each call relays once, so two
        /// children loading produce two notifications.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The null-conditional call means a load that arrives before Parent is set, or when
            // Parent is never supplied, is dropped without an exception.
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Builds the whole tree by hand with explicit sequence numbers. Blazor's diff matches
        /// frames between renders by these numbers, so they must stay constant and follow source
        /// order, and a new frame needs an unused number that fits that order. Each nested
        /// RenderFragment runs only when the component receiving it renders, so each builder2 to
        /// builder13 writes into a different component's render.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outermost frame is a CascadingValue typed on this class. Any descendant that
            // declares a cascading parameter of type LinkListTemplateLayout receives this
            // instance, which gives it a route to AddChild and NotifyChildLoaded. The frame is
            // closed by the method's final CloseComponent.
            builder.OpenComponent<CascadingValue<LinkListTemplateLayout>>(0);
            // Blazor requires attribute frames to come directly after OpenComponent and before any
            // other frame; adding one after content throws. Every block in this method keeps that
            // order.
            builder.AddAttribute(2, "Value", this);
            // The cascading value's ChildContent holds everything else. Body is added first, so
            // the page content supplied to the layout comes before the dock panel.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)((builder2) => {
                // Body is the RenderFragment that LayoutComponentBase receives. When it is null,
                // AddContent adds no region, and the dock panel still renders.
                builder2.AddContent(4, Body);
                // Whitespace only. It separates Body from the panel in the output and uses
                // sequence 5.
                builder2.AddMarkupContent(5, "\r\n\r\n");
                // This dock panel, Id 5, is the single root of everything drawn after Body. Its
                // ChildContent holds the Top region, and the rest of the tree is nested inside
                // that region.
                builder2.OpenComponent<global::System.Windows.Controls.DockPanel>(6);
                // Id values in this method run from 5 to 37 and none repeats, one per element
                // component. A new element should take a value outside that range so it stays
                // distinct.
                builder2.AddAttribute(7, "Id", (int)(5));
                builder2.AddAttribute(8, "ChildContent", (RenderFragment)((builder3) => {
                    // The Top region's content holds the separator container and, after it, the
                    // Dock "None" region. The None region is therefore nested inside this region
                    // rather than being a second child of the dock panel.
                    builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(9);
                    builder3.AddAttribute(10, "Dock", "Top");
                    // This fragment renders two siblings: the separator's container, then the
                    // "None" region with the grid.
                    builder3.AddAttribute(11, "ChildContent", (RenderFragment)((builder4) => {
                        // This container has no attributes. It only wraps the separator so that it
                        // sits as a separate piece ahead of the "None" region.
                        builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(12);
                        builder4.AddAttribute(13, "ChildContent", (RenderFragment)((builder5) => {
                            // A horizontal separator with Id 6. It is the only element drawn
                            // before the grid area.
                            builder5.OpenComponent<global::System.Windows.Controls.Separator>(14);
                            builder5.AddAttribute(15, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                            builder5.AddAttribute(16, "Id", (int)(6));
                            builder5.CloseComponent();
                        }
                        ));
                        // Closes the separator's container. The whitespace and the "None" region
                        // that follow are its siblings inside the Top region.
                        builder4.CloseComponent();
                        builder4.AddMarkupContent(17, "\r\n        ");
                        // The dock side is passed as a plain string, "None" here and "Top" above,
                        // so a misspelled value is not caught when compiling.
                        builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
                        builder4.AddAttribute(19, "Dock", "None");
                        builder4.AddAttribute(20, "ChildContent", (RenderFragment)((builder5) => {
                            builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
                            // IsLast is set only on this container. The separator's container
                            // leaves it unset.
                            builder5.AddAttribute(22, "IsLast", (bool)(true));
                            // This padding of 0, 5, 0 and 10 repeats the same four numbers as the
                            // grid's Margin just inside. Both are applied, one on the container
                            // and one on the grid.
                            builder5.AddAttribute(23, "Padding", new Thickness(0d, 5d, 0d, 10d));
                            builder5.AddAttribute(24, "ChildContent", (RenderFragment)((builder6) => {
                                // Grid Id 7 has no row or column definitions, and neither of its
                                // two GridContent children sets Row or Column. Both therefore take
                                // the same default position, and only their visibility bindings
                                // decide which one is seen.
                                builder6.OpenComponent<global::System.Windows.Controls.Grid>(25);
                                builder6.AddAttribute(26, "Id", (int)(7));
                                // The same four values as the container's padding above. Changing
                                // one without the other alters spacing on only one of the two
                                // layers.
                                builder6.AddAttribute(27, "Margin", new Thickness(0d, 5d, 0d, 10d));
                                // Grids in this library take their cells through a parameter named
                                // Content, not ChildContent. The inner grid with Id 11 uses the
                                // same name.
                                builder6.AddAttribute(28, "Content", (RenderFragment)((builder7) => {
                                    builder7.OpenComponent<global::WpfLayout.Blazor.GridContent>(29);
                                    builder7.AddAttribute(30, "ChildContent", (RenderFragment)((builder8) => {
                                        builder8.OpenComponent<global::System.Windows.Controls.TextBlock>(31);
                                        // TextInit is fixed text with no binding. Only its
                                        // visibility reacts to data.
                                        builder8.AddAttribute(32, "TextInit", "There are no pages with links to here");
                                        builder8.AddAttribute(33, "FontWeight", "Bold");
                                        builder8.AddAttribute(34, "Id", (int)(8));
                                        // Shown or hidden through convZeroToObject applied to
                                        // LinkList, with the VisibleCollapsed resource. The stack
                                        // panel below uses the same converter with
                                        // CollapsedVisible, the reversed pair, so for any LinkList
                                        // the message and the list panel get their visibility from
                                        // opposite resources. Converter and resource keys are
                                        // strings looked up at run time; renaming a resource means
                                        // editing every binding that names it.
                                        builder8.AddAttribute(35, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convZeroToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                                        // Centred horizontally and stretched vertically. The
                                        // "following pages" heading uses the same Alignment, so
                                        // both headings line up alike whichever one is visible.
                                        builder8.AddAttribute(36, "Alignment", new Alignment(global::WpfLayout.Blazor.HorizontalAlignment.Center, global::WpfLayout.Blazor.VerticalAlignment.Stretch));
                                        builder8.CloseComponent();
                                    }
                                    ));
                                    builder7.CloseComponent();
                                    builder7.AddMarkupContent(37, "\r\n                        ");
                                    // The second cell of grid 7, at the same default position as
                                    // the message. It carries the heading and the table of
                                    // categories.
                                    builder7.OpenComponent<global::WpfLayout.Blazor.GridContent>(38);
                                    builder7.AddAttribute(39, "ChildContent", (RenderFragment)((builder8) => {
                                        // StackPanel Id 9 groups the heading and the thirteen-row
                                        // table, so one visibility binding governs both.
                                        builder8.OpenComponent<global::System.Windows.Controls.StackPanel>(40);
                                        builder8.AddAttribute(41, "Id", (int)(9));
                                        // This binding and the empty-message binding must stay
                                        // paired: same path and converter, with the
                                        // VisibleCollapsed and CollapsedVisible resources swapped.
                                        // If both used the same resource, the two cells would show
                                        // or hide together.
                                        builder8.AddAttribute(42, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                        builder8.AddAttribute(43, "ChildContent", (RenderFragment)((builder9) => {
                                            builder9.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(44);
                                            builder9.AddAttribute(45, "ChildContent", (RenderFragment)((builder10) => {
                                                // The first stacked item: a bold heading, Id 10,
                                                // that has no binding of its own and appears
                                                // whenever the stack panel does.
                                                builder10.OpenComponent<global::System.Windows.Controls.TextBlock>(46);
                                                builder10.AddAttribute(47, "TextInit", "The following pages link here");
                                                builder10.AddAttribute(48, "FontWeight", "Bold");
                                                builder10.AddAttribute(49, "Id", (int)(10));
                                                // Alignment matches the empty-state message, so
                                                // switching between the two states keeps the heading
                                                // in the same horizontal place.
                                                builder10.AddAttribute(50, "Alignment", new Alignment(global::WpfLayout.Blazor.HorizontalAlignment.Center, global::WpfLayout.Blazor.VerticalAlignment.Stretch));
                                                builder10.CloseComponent();
                                            }
                                            ));
                                            builder9.CloseComponent();
                                            builder9.AddMarkupContent(51, "\r\n                                ");
                                            // The second stacked item holds grid Id 11, the table
                                            // of categories, placed below the heading.
                                            builder9.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(52);
                                            builder9.AddAttribute(53, "ChildContent", (RenderFragment)((builder10) => {
                                                // Grid Id 11 declares two columns and thirteen rows.
                                                // Its Content fills each row with a label in column
                                                // 0 and a link list in column 1.
                                                builder10.OpenComponent<global::System.Windows.Controls.Grid>(54);
                                                builder10.AddAttribute(55, "Id", (int)(11));
                                                // The widths are strings. Column 0 is "Auto", which
                                                // fits the labels, and column 1 is "1*", which takes
                                                // the remaining width so the wrapping lists have
                                                // room.
                                                builder10.AddAttribute(56, "ColumnDefinitions", (RenderFragment)((builder11) => {
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(57);
                                                    builder11.AddAttribute(58, "Width", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(59, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(60);
                                                    builder11.AddAttribute(61, "Width", "1*");
                                                    builder11.CloseComponent();
                                                }
                                                ));
                                                // Thirteen "Auto" rows, indices 0 to 12, one per
                                                // category below. The number of RowDefinitions has
                                                // to stay at the highest Row index plus one, today
                                                // 12 + 1 = 13, so adding a category means adding a
                                                // row here too.
                                                builder10.AddAttribute(62, "RowDefinitions", (RenderFragment)((builder11) => {
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(63);
                                                    builder11.AddAttribute(64, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(65, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(66);
                                                    builder11.AddAttribute(67, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(68, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(69);
                                                    builder11.AddAttribute(70, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(71, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(72);
                                                    builder11.AddAttribute(73, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(74, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(75);
                                                    builder11.AddAttribute(76, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(77, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(78);
                                                    builder11.AddAttribute(79, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(80, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(81);
                                                    builder11.AddAttribute(82, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(83, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(84);
                                                    builder11.AddAttribute(85, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(86, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(87);
                                                    builder11.AddAttribute(88, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(89, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(90);
                                                    builder11.AddAttribute(91, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(92, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(93);
                                                    builder11.AddAttribute(94, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(95, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(96);
                                                    builder11.AddAttribute(97, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(98, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(99);
                                                    builder11.AddAttribute(100, "Height", "Auto");
                                                    builder11.CloseComponent();
                                                }
                                                ));
                                                // Twenty-six GridContent cells, two per row, each
                                                // pair sharing one converter letter. Rows 0 to 12
                                                // use the letters A, T, D, E, I, L, N, P, W, Q, R, S
                                                // and V. Each pair takes 28 sequence numbers,
                                                // starting at 102 + 28 × row; row 12 starts at 102 +
                                                // 336 = 438. Ids follow 12 + 2 × row for the label
                                                // and one more for the list, so row 7 gets Ids 26
                                                // and 27.
                                                builder10.AddAttribute(101, "Content", (RenderFragment)((builder11) => {
                                                    // Row 0, column 0: the label cell. Every label cell
                                                    // uses padding 0, 10, 0, 0, and the TextBlock inside
                                                    // repeats those values as its Margin.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(102);
                                                    builder11.AddAttribute(103, "Column", (int)(0));
                                                    builder11.AddAttribute(104, "Row", (int)(0));
                                                    builder11.AddAttribute(105, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(106, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(107);
                                                        builder12.AddAttribute(108, "TextInit", "Abilities:");
                                                        builder12.AddAttribute(109, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(110, "Id", (int)(12));
                                                        // The label's visibility uses
                                                        // convLinkSelectorToVisibility with letter A. The
                                                        // list in column 1 of the same row carries the
                                                        // identical binding, so label and list share one
                                                        // visibility result.
                                                        builder12.AddAttribute(111, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=A}");
                                                        builder12.AddAttribute(112, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(113, "\r\n                                            ");
                                                    // Row 0, column 1. List cells differ from label
                                                    // cells only by the 5 in the first value of their
                                                    // padding and margin.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(114);
                                                    builder11.AddAttribute(115, "Column", (int)(1));
                                                    builder11.AddAttribute(116, "Row", (int)(0));
                                                    builder11.AddAttribute(117, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(118, "ChildContent", (RenderFragment)((builder12) => {
                                                        // ItemsControlElement Id 13 takes its items from
                                                        // LinkList passed through convLinkSelector with
                                                        // letter A. It lays them out horizontally with
                                                        // wrapping, so a long list runs onto further lines
                                                        // inside column 1 rather than widening the grid.
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(119);
                                                        builder12.AddAttribute(120, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=A}");
                                                        // Items are rendered through the template selector
                                                        // key selNextOrLastLink. All thirteen lists use the
                                                        // same key, so changing how links look is done once
                                                        // in that selector.
                                                        builder12.AddAttribute(121, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(122, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        // PanelWrap works together with the horizontal
                                                        // orientation above. Without it, a long list would
                                                        // stay on a single line.
                                                        builder12.AddAttribute(123, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(124, "Id", (int)(13));
                                                        builder12.AddAttribute(125, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=A}");
                                                        builder12.AddAttribute(126, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        // The only content is an ItemsControlContent<object>
                                                        // with no attributes. Its type argument matches
                                                        // ItemsControlElement<object>, so changing the item
                                                        // type means changing both.
                                                        builder12.AddAttribute(127, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(128);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(129, "\r\n                                            ");
                                                    // Row 1 holds the "Attributes:" pair, with letter T.
                                                    // The label has Id 14, the list has Id 15, and the
                                                    // pair's sequence numbers start at 130.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(130);
                                                    builder11.AddAttribute(131, "Column", (int)(0));
                                                    builder11.AddAttribute(132, "Row", (int)(1));
                                                    builder11.AddAttribute(133, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(134, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(135);
                                                        builder12.AddAttribute(136, "TextInit", "Attributes:");
                                                        builder12.AddAttribute(137, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(138, "Id", (int)(14));
                                                        // The letter T appears three times in this row: in
                                                        // the label's visibility, the list's source and the
                                                        // list's visibility. Renaming a category letter
                                                        // means changing all three.
                                                        builder12.AddAttribute(139, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=T}");
                                                        builder12.AddAttribute(140, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(141, "\r\n                                            ");
                                                    // Row 1, column 1: list Id 15. It is built like the
                                                    // row 0 list, with only the letter and Id changed.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(142);
                                                    builder11.AddAttribute(143, "Column", (int)(1));
                                                    builder11.AddAttribute(144, "Row", (int)(1));
                                                    builder11.AddAttribute(145, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(146, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(147);
                                                        builder12.AddAttribute(148, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=T}");
                                                        builder12.AddAttribute(149, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(150, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(151, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(152, "Id", (int)(15));
                                                        builder12.AddAttribute(153, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=T}");
                                                        builder12.AddAttribute(154, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(155, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(156);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(157, "\r\n                                            ");
                                                    // Row 2 pairs "Goals:" with letter D, using Ids 16
                                                    // and 17. The letter does not follow the label's
                                                    // initial, so the converter letter is the only link
                                                    // between a label and its data.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(158);
                                                    builder11.AddAttribute(159, "Column", (int)(0));
                                                    builder11.AddAttribute(160, "Row", (int)(2));
                                                    builder11.AddAttribute(161, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(162, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(163);
                                                        builder12.AddAttribute(164, "TextInit", "Goals:");
                                                        builder12.AddAttribute(165, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(166, "Id", (int)(16));
                                                        builder12.AddAttribute(167, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=D}");
                                                        builder12.AddAttribute(168, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(169, "\r\n                                            ");
                                                    // The row 2 list with letter D. Its sequence numbers
                                                    // 170 to 184 stay strictly inside this row's block,
                                                    // 158 to 184.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(170);
                                                    builder11.AddAttribute(171, "Column", (int)(1));
                                                    builder11.AddAttribute(172, "Row", (int)(2));
                                                    builder11.AddAttribute(173, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(174, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(175);
                                                        builder12.AddAttribute(176, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=D}");
                                                        builder12.AddAttribute(177, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(178, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(179, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(180, "Id", (int)(17));
                                                        builder12.AddAttribute(181, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=D}");
                                                        builder12.AddAttribute(182, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(183, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(184);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(185, "\r\n                                            ");
                                                    // Row 3, "Effects:", letter E, Ids 18 and 19. The
                                                    // sequence block starts at 186 = 102 + 28 × 3.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(186);
                                                    builder11.AddAttribute(187, "Column", (int)(0));
                                                    builder11.AddAttribute(188, "Row", (int)(3));
                                                    builder11.AddAttribute(189, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(190, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(191);
                                                        builder12.AddAttribute(192, "TextInit", "Effects:");
                                                        builder12.AddAttribute(193, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(194, "Id", (int)(18));
                                                        builder12.AddAttribute(195, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=E}");
                                                        builder12.AddAttribute(196, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(197, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(198);
                                                    builder11.AddAttribute(199, "Column", (int)(1));
                                                    builder11.AddAttribute(200, "Row", (int)(3));
                                                    builder11.AddAttribute(201, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(202, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(203);
                                                        // The list's source uses letter E, matching the
                                                        // label's visibility binding in column 0.
                                                        builder12.AddAttribute(204, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=E}");
                                                        builder12.AddAttribute(205, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(206, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(207, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(208, "Id", (int)(19));
                                                        builder12.AddAttribute(209, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=E}");
                                                        builder12.AddAttribute(210, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(211, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(212);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(213, "\r\n                                            ");
                                                    // Row 4, "Items:", letter I. Following the Id
                                                    // formula, the label gets 12 + 2 × 4 = 20 and the
                                                    // list gets 21.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(214);
                                                    builder11.AddAttribute(215, "Column", (int)(0));
                                                    builder11.AddAttribute(216, "Row", (int)(4));
                                                    builder11.AddAttribute(217, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(218, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(219);
                                                        builder12.AddAttribute(220, "TextInit", "Items:");
                                                        builder12.AddAttribute(221, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(222, "Id", (int)(20));
                                                        builder12.AddAttribute(223, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=I}");
                                                        builder12.AddAttribute(224, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(225, "\r\n                                            ");
                                                    // The row 4 list cell. Its padding first value of 5
                                                    // matches the Margin the control repeats inside.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(226);
                                                    builder11.AddAttribute(227, "Column", (int)(1));
                                                    builder11.AddAttribute(228, "Row", (int)(4));
                                                    builder11.AddAttribute(229, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(230, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(231);
                                                        builder12.AddAttribute(232, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=I}");
                                                        builder12.AddAttribute(233, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(234, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(235, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(236, "Id", (int)(21));
                                                        builder12.AddAttribute(237, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=I}");
                                                        builder12.AddAttribute(238, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(239, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(240);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(241, "\r\n                                            ");
                                                    // Row 5, "Lore Books:", letter L, Ids 22 and 23. The
                                                    // label is the second-longest here, and the "Auto"
                                                    // width of column 0 grows to fit it.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(242);
                                                    builder11.AddAttribute(243, "Column", (int)(0));
                                                    builder11.AddAttribute(244, "Row", (int)(5));
                                                    builder11.AddAttribute(245, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(246, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(247);
                                                        builder12.AddAttribute(248, "TextInit", "Lore Books:");
                                                        builder12.AddAttribute(249, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(250, "Id", (int)(22));
                                                        builder12.AddAttribute(251, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=L}");
                                                        builder12.AddAttribute(252, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(253, "\r\n                                            ");
                                                    // The row 5 list with letter L. It is built in the
                                                    // same order as every other list: source, selector,
                                                    // orientation, wrap, Id, visibility, margin and
                                                    // content.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(254);
                                                    builder11.AddAttribute(255, "Column", (int)(1));
                                                    builder11.AddAttribute(256, "Row", (int)(5));
                                                    builder11.AddAttribute(257, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(258, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(259);
                                                        builder12.AddAttribute(260, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=L}");
                                                        builder12.AddAttribute(261, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(262, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(263, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(264, "Id", (int)(23));
                                                        builder12.AddAttribute(265, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=L}");
                                                        builder12.AddAttribute(266, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(267, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(268);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(269, "\r\n                                            ");
                                                    // Row 6, "NPC:", letter N, Ids 24 and 25. The
                                                    // sequence block starts at 270 = 102 + 28 × 6.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(270);
                                                    builder11.AddAttribute(271, "Column", (int)(0));
                                                    builder11.AddAttribute(272, "Row", (int)(6));
                                                    builder11.AddAttribute(273, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(274, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(275);
                                                        builder12.AddAttribute(276, "TextInit", "NPC:");
                                                        builder12.AddAttribute(277, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(278, "Id", (int)(24));
                                                        builder12.AddAttribute(279, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=N}");
                                                        builder12.AddAttribute(280, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(281, "\r\n                                            ");
                                                    // The row 6 list. Its visibility and source both use
                                                    // letter N, so an empty selection hides the whole
                                                    // row, with only whatever spacing the Auto row keeps
                                                    // remaining.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(282);
                                                    builder11.AddAttribute(283, "Column", (int)(1));
                                                    builder11.AddAttribute(284, "Row", (int)(6));
                                                    builder11.AddAttribute(285, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(286, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(287);
                                                        builder12.AddAttribute(288, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=N}");
                                                        builder12.AddAttribute(289, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(290, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(291, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(292, "Id", (int)(25));
                                                        builder12.AddAttribute(293, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=N}");
                                                        builder12.AddAttribute(294, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(295, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(296);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(297, "\r\n                                            ");
                                                    // Row 7, "Player Titles:", letter P, Ids 26 and 27.
                                                    // This is the worked example from the Id formula.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(298);
                                                    builder11.AddAttribute(299, "Column", (int)(0));
                                                    builder11.AddAttribute(300, "Row", (int)(7));
                                                    builder11.AddAttribute(301, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(302, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(303);
                                                        builder12.AddAttribute(304, "TextInit", "Player Titles:");
                                                        builder12.AddAttribute(305, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(306, "Id", (int)(26));
                                                        builder12.AddAttribute(307, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=P}");
                                                        builder12.AddAttribute(308, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(309, "\r\n                                            ");
                                                    // The row 7 list with letter P. It uses the same
                                                    // selNextOrLastLink selector as every other row.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(310);
                                                    builder11.AddAttribute(311, "Column", (int)(1));
                                                    builder11.AddAttribute(312, "Row", (int)(7));
                                                    builder11.AddAttribute(313, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(314, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(315);
                                                        builder12.AddAttribute(316, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=P}");
                                                        builder12.AddAttribute(317, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(318, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(319, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(320, "Id", (int)(27));
                                                        builder12.AddAttribute(321, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=P}");
                                                        builder12.AddAttribute(322, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(323, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(324);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(325, "\r\n                                            ");
                                                    // Row 8, "Powers:", letter W, Ids 28 and 29. As in
                                                    // row 2, the letter differs from the label's
                                                    // initial.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(326);
                                                    builder11.AddAttribute(327, "Column", (int)(0));
                                                    builder11.AddAttribute(328, "Row", (int)(8));
                                                    builder11.AddAttribute(329, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(330, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(331);
                                                        builder12.AddAttribute(332, "TextInit", "Powers:");
                                                        builder12.AddAttribute(333, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(334, "Id", (int)(28));
                                                        // Only the label visibility and the two list
                                                        // bindings in this row name W. No other row reuses a
                                                        // letter, so each letter picks out exactly one row.
                                                        builder12.AddAttribute(335, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=W}");
                                                        builder12.AddAttribute(336, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(337, "\r\n                                            ");
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(338);
                                                    builder11.AddAttribute(339, "Column", (int)(1));
                                                    builder11.AddAttribute(340, "Row", (int)(8));
                                                    builder11.AddAttribute(341, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(342, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(343);
                                                        builder12.AddAttribute(344, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=W}");
                                                        builder12.AddAttribute(345, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(346, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(347, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(348, "Id", (int)(29));
                                                        builder12.AddAttribute(349, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=W}");
                                                        builder12.AddAttribute(350, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(351, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(352);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(353, "\r\n                                            ");
                                                    // Row 9, "Quests:", letter Q, Ids 30 and 31. The
                                                    // sequence block starts at 354 = 102 + 28 × 9.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(354);
                                                    builder11.AddAttribute(355, "Column", (int)(0));
                                                    builder11.AddAttribute(356, "Row", (int)(9));
                                                    builder11.AddAttribute(357, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(358, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(359);
                                                        builder12.AddAttribute(360, "TextInit", "Quests:");
                                                        builder12.AddAttribute(361, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(362, "Id", (int)(30));
                                                        builder12.AddAttribute(363, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=Q}");
                                                        builder12.AddAttribute(364, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(365, "\r\n                                            ");
                                                    // The row 9 list cell, in column 1. Like every list
                                                    // cell, its padding is 5, 10, 0, 0.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(366);
                                                    builder11.AddAttribute(367, "Column", (int)(1));
                                                    builder11.AddAttribute(368, "Row", (int)(9));
                                                    builder11.AddAttribute(369, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(370, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(371);
                                                        builder12.AddAttribute(372, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=Q}");
                                                        builder12.AddAttribute(373, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(374, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(375, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(376, "Id", (int)(31));
                                                        builder12.AddAttribute(377, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=Q}");
                                                        builder12.AddAttribute(378, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(379, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(380);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(381, "\r\n                                            ");
                                                    // Row 10, "Recipes:", letter R, Ids 32 and 33. The
                                                    // label's TextAlignment is Left, as on every row
                                                    // label.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(382);
                                                    builder11.AddAttribute(383, "Column", (int)(0));
                                                    builder11.AddAttribute(384, "Row", (int)(10));
                                                    builder11.AddAttribute(385, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(386, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(387);
                                                        builder12.AddAttribute(388, "TextInit", "Recipes:");
                                                        builder12.AddAttribute(389, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(390, "Id", (int)(32));
                                                        builder12.AddAttribute(391, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=R}");
                                                        builder12.AddAttribute(392, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(393, "\r\n                                            ");
                                                    // The row 10 list with letter R. Adding a fourteenth
                                                    // category after row 12 would start its sequence
                                                    // numbers at 466, 102 + 28 × 13, above the current
                                                    // highest of 464.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(394);
                                                    builder11.AddAttribute(395, "Column", (int)(1));
                                                    builder11.AddAttribute(396, "Row", (int)(10));
                                                    builder11.AddAttribute(397, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(398, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(399);
                                                        builder12.AddAttribute(400, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=R}");
                                                        builder12.AddAttribute(401, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(402, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(403, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(404, "Id", (int)(33));
                                                        builder12.AddAttribute(405, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=R}");
                                                        builder12.AddAttribute(406, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(407, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(408);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(409, "\r\n                                            ");
                                                    // Row 11, "Skills:", letter S, Ids 34 and 35. The
                                                    // sequence block runs from 410 to 436.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(410);
                                                    builder11.AddAttribute(411, "Column", (int)(0));
                                                    builder11.AddAttribute(412, "Row", (int)(11));
                                                    builder11.AddAttribute(413, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(414, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(415);
                                                        builder12.AddAttribute(416, "TextInit", "Skills:");
                                                        builder12.AddAttribute(417, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(418, "Id", (int)(34));
                                                        builder12.AddAttribute(419, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=S}");
                                                        builder12.AddAttribute(420, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(421, "\r\n                                            ");
                                                    // The row 11 list: letter S in both its source and
                                                    // its visibility.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(422);
                                                    builder11.AddAttribute(423, "Column", (int)(1));
                                                    builder11.AddAttribute(424, "Row", (int)(11));
                                                    builder11.AddAttribute(425, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(426, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(427);
                                                        builder12.AddAttribute(428, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=S}");
                                                        builder12.AddAttribute(429, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(430, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(431, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(432, "Id", (int)(35));
                                                        builder12.AddAttribute(433, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=S}");
                                                        builder12.AddAttribute(434, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(435, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(436);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(437, "\r\n                                            ");
                                                    // Row 12, the last row, "Storage Vaults:", letter V.
                                                    // It uses the highest Ids, 36 and 37, and the last
                                                    // RowDefinition.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(438);
                                                    builder11.AddAttribute(439, "Column", (int)(0));
                                                    builder11.AddAttribute(440, "Row", (int)(12));
                                                    builder11.AddAttribute(441, "Padding", new Thickness(0d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(442, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(443);
                                                        builder12.AddAttribute(444, "TextInit", "Storage Vaults:");
                                                        builder12.AddAttribute(445, "TextAlignment", global::WpfLayout.Blazor.TextAlignment.Left);
                                                        builder12.AddAttribute(446, "Id", (int)(36));
                                                        builder12.AddAttribute(447, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=V}");
                                                        builder12.AddAttribute(448, "Margin", new Thickness(0d, 10d, 0d, 0d));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    builder11.CloseComponent();
                                                    builder11.AddMarkupContent(449, "\r\n                                            ");
                                                    // The final list cell. Its ItemsControlContent takes
                                                    // sequence 464, the highest number in the method.
                                                    builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(450);
                                                    builder11.AddAttribute(451, "Column", (int)(1));
                                                    builder11.AddAttribute(452, "Row", (int)(12));
                                                    builder11.AddAttribute(453, "Padding", new Thickness(5d, 10d, 0d, 0d));
                                                    builder11.AddAttribute(454, "ChildContent", (RenderFragment)((builder12) => {
                                                        builder12.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(455);
                                                        builder12.AddAttribute(456, @"ItemsSourceBinding", "{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter=V}");
                                                        builder12.AddAttribute(457, "ItemTemplateSelectorKey", "selNextOrLastLink");
                                                        builder12.AddAttribute(458, "PanelOrientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        builder12.AddAttribute(459, "PanelWrap", (bool)(true));
                                                        builder12.AddAttribute(460, "Id", (int)(37));
                                                        builder12.AddAttribute(461, @"VisibilityBinding", "{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter=V}");
                                                        builder12.AddAttribute(462, "Margin", new Thickness(5d, 10d, 0d, 0d));
                                                        builder12.AddAttribute(463, "ChildContent", (RenderFragment)((builder13) => {
                                                            builder13.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(464);
                                                            builder13.CloseComponent();
                                                        }
                                                        ));
                                                        builder12.CloseComponent();
                                                    }
                                                    ));
                                                    // Closes the last GridContent cell. That ends the
                                                    // Content fragment of grid 11, whose own frame is
                                                    // closed next.
                                                    builder11.CloseComponent();
                                                }
                                                ));
                                                // Closes grid Id 11. Its column, row and content
                                                // fragments were all attributes of this one frame.
                                                builder10.CloseComponent();
                                            }
                                            ));
                                            // Closes the second StackPanelContent, the one that
                                            // wraps the table. The first, holding the heading, was
                                            // closed earlier.
                                            builder9.CloseComponent();
                                        }
                                        ));
                                        // Closes StackPanel Id 9. Heading and table both sit
                                        // inside it, under its single visibility binding.
                                        builder8.CloseComponent();
                                    }
                                    ));
                                    // Closes the second GridContent of grid 7, the cell that
                                    // shares its position with the empty-state message.
                                    builder7.CloseComponent();
                                }
                                ));
                                // Closes grid Id 7, which holds the message cell and the list
                                // cell.
                                builder6.CloseComponent();
                            }
                            ));
                            // Closes the container marked IsLast, which carries the 0, 5, 0, 10
                            // padding.
                            builder5.CloseComponent();
                        }
                        ));
                        // Closes the Dock "None" region. It was opened inside the Top region's
                        // fragment, so the Top region is closed next.
                        builder4.CloseComponent();
                    }
                    ));
                    // Closes the Top region, which holds both the separator container and the None
                    // region.
                    builder3.CloseComponent();
                }
                ));
                // Closes dock panel Id 5, the last frame inside the cascading value's content.
                builder2.CloseComponent();
            }
            ));
            // Closes the CascadingValue opened first, with sequence 0. The component frames are
            // balanced, one CloseComponent for every OpenComponent.
            builder.CloseComponent();
        }
    }
    #endregion
}
