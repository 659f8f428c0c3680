/*
 * Builds a player-title view as a tree of layout components: a header row with a 64 by 64 icon, a
 * bold "Player Title:" label and the bound name, then a two-column grid for tooltip and keywords,
 * then a region for links drawn from a keyed template. BuildRenderTree renders the layout's Body
 * first and then the nested panels, all inside a cascading value that carries this instance. Child
 * elements report back through the host methods: AddChild keeps the element it is given as Root,
 * and NotifyChildLoaded forwards a load notice to the Parent parameter. Data reaches the tree only
 * through binding strings, so property and converter names are matched as text and not checked
 * here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using PgObjects;
using __Blazor.PgObjects.PgPlayerTitleLayout;

namespace PgObjects
{
    /// <summary>
    /// Serves both as the layout component and as the host that nested elements report to. Root is
    /// assigned only in AddChild, and FindChildByName returns false for every name, including null,
    /// so any lookup by name through this class fails.
    /// </summary>
    public class PgPlayerTitleLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Holds the last element passed to AddChild. It is null until the first call, and only
        /// this class can assign it.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// The out value is written before returning, so a caller always gets child == null
        /// together with false, whatever name is passed. Callers must handle the not-found path,
        /// because there is no found path.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Overwrites instead of appending: after AddChild(a) and then AddChild(b), Root is b and a
        /// is no longer referenced here. Passing null sets Root back to null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Passes this layout to Parent, not the child that loaded, and the child argument is not
        /// read. The ?. makes the call do nothing while Parent is null, so a load that arrives
        /// before the Parent parameter is set is dropped and not repeated later.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Builds the whole tree in one pass. The integer second argument of each Open/Add call is
        /// the sequence number the Blazor renderer uses to match nodes between renders. Here the
        /// numbers rise in source order from 0 to 152. They must stay fixed literals that are
        /// unique per position, because numbers computed at run time would defeat the diffing. Each
        /// nested lambda is a RenderFragment that runs only when the component that receives it
        /// renders that content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Everything below, including Body, is placed inside a cascading value whose value is
            // this instance. Descendants can therefore receive the layout as a cascading
            // parameter. Moving content outside this lambda would take it out of that scope.
            TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (RenderTreeBuilder __builder2) => {
                // Body is the page content supplied to the layout. Because it is added before the
                // DockPanel, it comes ahead of the whole panel tree in render order.
                __builder2.AddContent(3, Body);
                // Each AddMarkupContent call in this tree adds only line-break and indent
                // whitespace between sibling components. None of them sets a panel property.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Outer panel with exactly two children: a Top-docked header container and a final
                // region that holds the details and links.
                __builder2.OpenComponent<DockPanel>(5);
                __builder2.AddAttribute(6, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(799));
                __builder2.AddAttribute(7, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder3) => {
                    __builder3.OpenComponent<DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", (object)"Top");
                    __builder3.AddAttribute(10, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder4) => {
                        __builder4.OpenComponent<DockPanelContainer>(11);
                        // Only the second of the four thickness values is non-zero (10). The inner
                        // DockPanel below repeats the same value as its Margin, so both settings
                        // apply to the header.
                        __builder4.AddAttribute(12, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(0d, 10d, 0d, 0d)));
                        __builder4.AddAttribute(13, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder5) => {
                            __builder5.OpenComponent<DockPanel>(14);
                            __builder5.AddAttribute(15, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(800));
                            // Centers the icon-and-title row horizontally and stretches it
                            // vertically. A short title therefore leaves the row in the middle of
                            // the header instead of against one edge.
                            __builder5.AddAttribute(16, "Alignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Alignment>(new Alignment(WpfLayout.Blazor.HorizontalAlignment.Center, WpfLayout.Blazor.VerticalAlignment.Stretch)));
                            __builder5.AddAttribute(17, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(0d, 10d, 0d, 0d)));
                            __builder5.AddAttribute(18, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder6) => {
                                __builder6.OpenComponent<DockPanelContent>(19);
                                __builder6.AddAttribute(20, "Dock", (object)"Left");
                                __builder6.AddAttribute(21, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder7) => {
                                    __builder7.OpenComponent<DockPanelContainer>(22);
                                    __builder7.AddAttribute(23, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder8) => {
                                        __builder8.OpenComponent<Image>(24);
                                        // The icon source comes from the ObjectIconId path, passed
                                        // through the converter named convIdToImageSource. Both
                                        // names are plain text inside the string, so renaming
                                        // either one elsewhere is not caught by this file.
                                        __builder8.AddAttribute(25, "SourceBinding", (object)"{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                        __builder8.AddAttribute(26, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(801));
                                        __builder8.AddAttribute(27, "Alignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Alignment>(new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top)));
                                        // Sets the icon to 64 by 64 whatever the source size.
                                        // VerticalAlignment.Top holds it at the top of its docked
                                        // slot when the text beside it wraps to more lines and the
                                        // row grows taller.
                                        __builder8.AddAttribute(28, "Dimension", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Dimension>(new Dimension(64, 64)));
                                        __builder8.CloseComponent();
                                    }));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(29, "\r\n                    ");
                                    __builder7.OpenComponent<DockPanelContent>(30);
                                    // Each child in this tree with Dock "None" is the final child
                                    // of its panel and has IsLast set to true on its container.
                                    // That pairing occurs four times. A child added after one of
                                    // these would change which child is last, so IsLast would have
                                    // to move with it.
                                    __builder7.AddAttribute(31, "Dock", (object)"None");
                                    __builder7.AddAttribute(32, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder8) => {
                                        __builder8.OpenComponent<DockPanelContainer>(33);
                                        // IsLast is set together with Dock "None" on the same
                                        // final child. Keep the two together when rearranging this
                                        // panel.
                                        __builder8.AddAttribute(34, "IsLast", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                        __builder8.AddAttribute(35, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder9) => {
                                            __builder9.OpenComponent<DockPanel>(36);
                                            __builder9.AddAttribute(37, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(802));
                                            // Stretches horizontally but centers vertically. When
                                            // the 64-high icon is taller than the title text, the
                                            // label and name sit in the middle of that height
                                            // instead of at its top.
                                            __builder9.AddAttribute(38, "Alignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Alignment>(new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center)));
                                            __builder9.AddAttribute(39, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder10) => {
                                                __builder10.OpenComponent<DockPanelContent>(40);
                                                __builder10.AddAttribute(41, "Dock", (object)"Left");
                                                __builder10.AddAttribute(42, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder11) => {
                                                    __builder11.OpenComponent<DockPanelContainer>(43);
                                                    // The container has Padding (10,0,0,0) and the
                                                    // TextBlock has Margin (10,0,0,0). Both carry the
                                                    // same value, so edit both when adjusting the
                                                    // label's spacing.
                                                    __builder11.AddAttribute(44, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(10d, 0d, 0d, 0d)));
                                                    __builder11.AddAttribute(45, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder12) => {
                                                        __builder12.OpenComponent<TextBlock>(46);
                                                        // TextInit sets fixed text, unlike the TextBinding
                                                        // entries that read from the data item. This label
                                                        // sets no TextWrap, so it stays on one line.
                                                        __builder12.AddAttribute(47, "TextInit", (object)"Player Title:");
                                                        __builder12.AddAttribute(48, "FontWeight", (object)"Bold");
                                                        __builder12.AddAttribute(49, "FontSize", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(18));
                                                        __builder12.AddAttribute(50, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(803));
                                                        __builder12.AddAttribute(51, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(10d, 0d, 0d, 0d)));
                                                        __builder12.CloseComponent();
                                                    }));
                                                    __builder11.CloseComponent();
                                                    __builder11.AddMarkupContent(52, "\r\n                                    ");
                                                    __builder11.OpenComponent<DockPanelContent>(53);
                                                    __builder11.AddAttribute(54, "Dock", (object)"None");
                                                    __builder11.AddAttribute(55, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder12) => {
                                                        __builder12.OpenComponent<DockPanelContainer>(56);
                                                        __builder12.AddAttribute(57, "IsLast", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                        __builder12.AddAttribute(58, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(10d, 0d, 0d, 0d)));
                                                        __builder12.AddAttribute(59, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder13) => {
                                                            __builder13.OpenComponent<TextBlock>(60);
                                                            // Shows ObjectName at the same bold 18 size as the
                                                            // label. TextWrap lets a long name break across
                                                            // lines next to the fixed label, instead of running
                                                            // on as a single line.
                                                            __builder13.AddAttribute(61, "TextBinding", (object)"{Binding Path=ObjectName}");
                                                            __builder13.AddAttribute(62, "FontWeight", (object)"Bold");
                                                            __builder13.AddAttribute(63, "FontSize", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(18));
                                                            __builder13.AddAttribute(64, "TextWrap", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                            __builder13.AddAttribute(65, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(804));
                                                            __builder13.AddAttribute(66, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(10d, 0d, 0d, 0d)));
                                                            __builder13.CloseComponent();
                                                        }));
                                                        __builder12.CloseComponent();
                                                    }));
                                                    __builder11.CloseComponent();
                                                }));
                                                __builder10.CloseComponent();
                                            }));
                                            __builder9.CloseComponent();
                                        }));
                                        __builder8.CloseComponent();
                                    }));
                                    __builder7.CloseComponent();
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(67, "\r\n        ");
                        __builder4.OpenComponent<DockPanelContent>(68);
                        __builder4.AddAttribute(69, "Dock", (object)"None");
                        __builder4.AddAttribute(70, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder5) => {
                            __builder5.OpenComponent<DockPanelContainer>(71);
                            __builder5.AddAttribute(72, "IsLast", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder5.AddAttribute(73, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder6) => {
                                __builder6.OpenComponent<DockPanel>(74);
                                // The final region of the outer panel holds a second DockPanel.
                                // The grid of details is docked at its top, and the link area is
                                // its last child below.
                                __builder6.AddAttribute(75, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(805));
                                __builder6.AddAttribute(76, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder7) => {
                                    __builder7.OpenComponent<DockPanelContent>(77);
                                    __builder7.AddAttribute(78, "Dock", (object)"Top");
                                    __builder7.AddAttribute(79, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder8) => {
                                        __builder8.OpenComponent<DockPanelContainer>(80);
                                        // Padding (0,10,0,10) on the container and the same value
                                        // as the Grid's Margin both surround the grid, so a
                                        // spacing change here should cover both.
                                        __builder8.AddAttribute(81, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(0d, 10d, 0d, 10d)));
                                        __builder8.AddAttribute(82, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder9) => {
                                            __builder9.OpenComponent<Grid>(83);
                                            __builder9.AddAttribute(84, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(806));
                                            __builder9.AddAttribute(85, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(0d, 10d, 0d, 10d)));
                                            // Widths use star notation. Read as in WPF, the two
                                            // columns split the grid's width 1:3, so a 400-unit
                                            // grid gives 100 to the labels and 300 to the values.
                                            __builder9.AddAttribute(86, "ColumnDefinitions", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(87);
                                                __builder10.AddAttribute(88, "Width", (object)"1*");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(89, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(90);
                                                __builder10.AddAttribute(91, "Width", (object)"3*");
                                                __builder10.CloseComponent();
                                            }));
                                            // Both rows use Auto height. Each row's height follows
                                            // its content, so a tooltip that wraps onto three
                                            // lines makes row 0 taller and pushes the Keywords row
                                            // down.
                                            __builder9.AddAttribute(92, "RowDefinitions", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder10) => {
                                                __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(93);
                                                __builder10.AddAttribute(94, "Height", (object)"Auto");
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(95, "\r\n                                    ");
                                                __builder10.OpenComponent<WpfLayout.Blazor.RowDefinition>(96);
                                                __builder10.AddAttribute(97, "Height", (object)"Auto");
                                                __builder10.CloseComponent();
                                            }));
                                            __builder9.AddAttribute(98, "Content", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder10) => {
                                                __builder10.OpenComponent<GridContent>(99);
                                                // Column and Row are zero-based indexes. The four
                                                // GridContent entries fill (0,0), (1,0), (0,1) and
                                                // (1,1), with each fixed label in column 0 and its
                                                // bound value in column 1 of the same row.
                                                __builder10.AddAttribute(100, "Column", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                                __builder10.AddAttribute(101, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                                __builder10.AddAttribute(102, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder11) => {
                                                    __builder11.OpenComponent<TextBlock>(103);
                                                    __builder11.AddAttribute(104, "TextInit", (object)"Tooltip:");
                                                    __builder11.AddAttribute(105, "TextWrap", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                    // Right alignment puts the label text against the
                                                    // boundary with the value column, which keeps the
                                                    // label and its value close in the narrow 1* column.
                                                    __builder11.AddAttribute(106, "TextAlignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(107, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(807));
                                                    __builder11.CloseComponent();
                                                }));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(108, "\r\n                                    ");
                                                __builder10.OpenComponent<GridContent>(109);
                                                __builder10.AddAttribute(110, "Column", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                                __builder10.AddAttribute(111, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                                // Padding (5,0,0,0) here and Margin (5,0,0,0) on the
                                                // TextBlock both offset the value from the label
                                                // column.
                                                __builder10.AddAttribute(112, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(5d, 0d, 0d, 0d)));
                                                __builder10.AddAttribute(113, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder11) => {
                                                    __builder11.OpenComponent<TextBlock>(114);
                                                    // The tooltip text is read from the Tooltip path of
                                                    // the data item and wraps within the 3* column.
                                                    __builder11.AddAttribute(115, "TextBinding", (object)"{Binding Path=Tooltip}");
                                                    __builder11.AddAttribute(116, "TextWrap", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                    __builder11.AddAttribute(117, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(808));
                                                    __builder11.AddAttribute(118, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(5d, 0d, 0d, 0d)));
                                                    __builder11.CloseComponent();
                                                }));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(119, "\r\n                                    ");
                                                __builder10.OpenComponent<GridContent>(120);
                                                __builder10.AddAttribute(121, "Column", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                                __builder10.AddAttribute(122, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                                // The "Keywords:" label and its value in column 1
                                                // both carry a 10 in the second thickness position.
                                                // Row 1 is therefore offset from row 0 by the same
                                                // amount in both columns, and the label stays level
                                                // with its value.
                                                __builder10.AddAttribute(123, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(0d, 10d, 0d, 0d)));
                                                __builder10.AddAttribute(124, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder11) => {
                                                    __builder11.OpenComponent<TextBlock>(125);
                                                    __builder11.AddAttribute(126, "TextInit", (object)"Keywords:");
                                                    __builder11.AddAttribute(127, "TextWrap", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                    __builder11.AddAttribute(128, "TextAlignment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.TextAlignment>(WpfLayout.Blazor.TextAlignment.Right));
                                                    __builder11.AddAttribute(129, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(809));
                                                    __builder11.AddAttribute(130, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(0d, 10d, 0d, 0d)));
                                                    __builder11.CloseComponent();
                                                }));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(131, "\r\n                                    ");
                                                __builder10.OpenComponent<GridContent>(132);
                                                __builder10.AddAttribute(133, "Column", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                                __builder10.AddAttribute(134, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                                __builder10.AddAttribute(135, "Padding", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(5d, 10d, 0d, 0d)));
                                                __builder10.AddAttribute(136, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder11) => {
                                                    __builder11.OpenComponent<TextBlock>(137);
                                                    // KeywordList is turned into text by the converter
                                                    // named convEnumToText. That converter receives the
                                                    // TitleKeywordTextMap static as its parameter. The
                                                    // x:Static reference is part of a string literal, so
                                                    // moving or renaming that map, or the converter, is
                                                    // not checked by this code.
                                                    __builder11.AddAttribute(138, "TextBinding", (object)"{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.TitleKeywordTextMap}}");
                                                    __builder11.AddAttribute(139, "TextWrap", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                    __builder11.AddAttribute(140, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(810));
                                                    __builder11.AddAttribute(141, "Margin", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Thickness>(new Thickness(5d, 10d, 0d, 0d)));
                                                    __builder11.CloseComponent();
                                                }));
                                                __builder10.CloseComponent();
                                            }));
                                            __builder9.CloseComponent();
                                        }));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(142, "\r\n                        ");
                                        __builder8.OpenComponent<DockPanelContent>(143);
                                        // The last child of the inner panel, after the grid. It
                                        // carries the same Dock "None" and IsLast pairing as the
                                        // other final children.
                                        __builder8.AddAttribute(144, "Dock", (object)"None");
                                        __builder8.AddAttribute(145, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder9) => {
                                            __builder9.OpenComponent<DockPanelContainer>(146);
                                            __builder9.AddAttribute(147, "IsLast", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                            __builder9.AddAttribute(148, "ChildContent", (MulticastDelegate)new RenderFragment((RenderTreeBuilder __builder10) => {
                                                __builder10.OpenComponent<ContentControl>(149);
                                                // {Binding} with no path hands the whole data item
                                                // to the ContentControl instead of one property of
                                                // it. The item is drawn with the template found
                                                // under the text key LinkListTemplate, and that key
                                                // must match the template's key exactly.
                                                __builder10.AddAttribute(150, "ContentBinding", (object)"{Binding}");
                                                __builder10.AddAttribute(151, "ContentTemplateKey", (object)"LinkListTemplate");
                                                __builder10.AddAttribute(152, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(811));
                                                __builder10.CloseComponent();
                                            }));
                                            __builder9.CloseComponent();
                                        }));
                                        __builder8.CloseComponent();
                                    }));
                                    __builder7.CloseComponent();
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            });
        }

        /// <summary>
        /// NotifyChildLoaded is the only member that reads Parent. While Parent is null, load
        /// notices go nowhere.
        /// </summary>
        [Parameter] public IDataTemplateParent Parent { get; set; }
        [Parameter] public object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        /// <summary>
        /// Starts at -1 and keeps that value unless the component that renders this layout supplies
        /// one.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;
    }
}
