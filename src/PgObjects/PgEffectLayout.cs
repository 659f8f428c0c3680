/*
 * Renders an effect's detail view as a Blazor layout component built from WPF-style layout
 * components. The wrapped Body comes first. A dock panel follows, holding an icon-and-name header.
 * Below the header sit a two-column grid of labelled effect properties and a final content control
 * for the whole bound object. The instance cascades itself to every descendant and gets its host
 * link through the Parent, DataContext, HostReference and HostIndex parameters. It keeps the last
 * child given to AddChild as Root and forwards each child-loaded notice to Parent. Every binding,
 * converter name and template key is passed on as literal text, and nothing in the class evaluates
 * it.
 */
using System;
using System.Windows;

using System.ComponentModel;
using System.Runtime.CompilerServices;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using CustomControls;

using WpfLayout.Blazor;

using DockPanel = System.Windows.Controls.DockPanel;
using Image = System.Windows.Controls.Image;
using TextBlock = System.Windows.Controls.TextBlock;
using Grid = System.Windows.Controls.Grid;
using ContentControl = System.Windows.Controls.ContentControl;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
using TextAlignment = WpfLayout.Blazor.TextAlignment;

namespace PgObjects {
/// <summary>
/// One object plays two roles. Blazor renders it as a component through BuildRenderTree, and child
/// elements report back to it through the members above the render method. Those members answer
/// name lookups, take a root child, and receive visibility and load notices, and only the load
/// notice travels on to the host.
/// </summary>
public class PgEffectLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent {

    //--otherpublic
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Name lookup never succeeds. For every name, including null or empty ones, child comes back
    /// null and the result is false. Any caller that resolves a named element through this layout
    /// gets nothing and has to handle the false path.
    /// </summary>
    public bool FindChildByName( string name, out FrameworkElement child )
    {
        // C# requires an out parameter to be assigned before the method returns. Null is therefore
        // the value a caller holds next to the false result, and it must not be used as an
        // element.
        child = null;
        return false;
    }

    /// <summary>
    /// Each call overwrites Root, so after several calls Root holds only the last child passed in,
    /// and passing null clears it. The class keeps no list of children. This is the only place Root
    /// is assigned, because its setter is private.
    /// </summary>
    public void AddChild( FrameworkElement child )
    {
        Root = child;
    }

    /// <summary>
    /// Visibility changes are ignored, whatever the child or the force flag. Neither Root nor
    /// Parent is told, so a child that hides or shows itself causes no reaction at this level.
    /// </summary>
    public void NotifyChildVisibilityChanged( FrameworkElement child, bool force )
    {
    }

    /// <summary>
    /// Reports a child's load to the host as a load of this whole template. It passes this instance
    /// to Parent.NotifyTemplateLoaded, not the child, which goes unused. The host therefore cannot
    /// tell from the call which child loaded, and it receives one notice for each call made here.
    /// </summary>
    public void NotifyChildLoaded( FrameworkElement child )
    {
        // The null-conditional call makes the notice do nothing when no Parent parameter was
        // supplied. A layout used without a host can therefore load its children without throwing.
        Parent?.NotifyTemplateLoaded(this);
    }

#pragma warning disable 1591

//--body
    protected override void BuildRenderTree( RenderTreeBuilder builder )
    {
        // Wraps the whole tree in a CascadingValue whose Value is this instance. Any descendant
        // that declares a cascading parameter of type PgEffectLayout then receives the layout
        // without it being passed down by hand. Sequence numbers run from 0 to 351 in source order
        // as fixed literals. Blazor matches frames between renders by these numbers, so a new
        // frame needs its own fresh number rather than a shift of existing ones.
        builder.OpenComponent<CascadingValue<PgEffectLayout>>(0);
        // Attribute names here are plain strings, so "Value", "ChildContent" and every other name
        // below must match a parameter of the target component exactly. A misspelling is not
        // caught when the code compiles; it only shows up when the component's parameters are set
        // at run time.
        builder.AddAttribute(1, "Value", this);
        // Each ChildContent lambda is a RenderFragment. It does not run during this call, but when
        // the component it is attached to renders its child content, so the frames it writes land
        // in that component's part of the tree. The builder parameter gets a new name at each
        // depth, from builder2 to builder13, and the code inside a fragment only ever writes
        // through its own builder.
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(builder2 =>
        {
            // The wrapped page content is emitted first, ahead of the effect view. Both sit inside
            // the cascading value, so components in Body can also receive this layout as a
            // cascading parameter.
            builder2.AddContent(3, Body);
            // This whitespace-only markup, like the other line-break strings between siblings
            // below, is a separate frame with its own sequence number. Removing it changes only
            // spacing text, not the layout components.
            builder2.AddMarkupContent(4, "\r\n\r\n");
            // The outer dock panel has Id 597 and two children. The first is a top-docked header,
            // and the second is a final Dock None child marked IsLast that holds the property grid
            // and the link list. Every dock panel in this tree has exactly two children, with the
            // second always Dock None and IsLast true. Ids 597 to 623 are each used exactly once.
            builder2.OpenComponent<DockPanel>(5);
            builder2.AddAttribute(6, "Id", 597);
            builder2.AddAttribute(7, "ChildContent", (RenderFragment)(builder3 =>
            {
                // Every docked child below follows the same three-level pattern. A
                // DockPanelContent holds the Dock value, and inside it a DockPanelContainer holds
                // the Padding or IsLast. Only inside that container comes the control itself.
                // Adding a docked element means repeating all three levels.
                builder3.OpenComponent<DockPanelContent>(8);
                // Dock values are strings such as "Top", "Left" and "None", not an enum, so a
                // wrong spelling compiles and only fails wherever the value is read.
                builder3.AddAttribute(9, "Dock", "Top");
                builder3.AddAttribute(10, "ChildContent", (RenderFragment)(builder4 =>
                {
                    builder4.OpenComponent<DockPanelContainer>(11);
                    // Thickness takes left, top, right and bottom in that order, so (0, 10, 0, 0)
                    // gives 10 units above the header and nothing on the other sides. The header
                    // panel inside repeats the same value as its Margin. Padded containers and
                    // their child controls carry matching values throughout this tree, so changing
                    // spacing means editing both.
                    builder4.AddAttribute(12, "Padding", new Thickness(0, 10, 0, 0));
                    builder4.AddAttribute(13, "ChildContent", (RenderFragment)(builder5 =>
                    {
                        // The header panel, with Id 598, is centred both ways within its slot. It
                        // docks the icon on the left and puts the name area in its last, IsLast
                        // slot.
                        builder5.OpenComponent<DockPanel>(14);
                        builder5.AddAttribute(15, "Id", 598);
                        builder5.AddAttribute(16, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Center));
                        builder5.AddAttribute(17, "Margin", new Thickness(0, 10, 0, 0));
                        builder5.AddAttribute(18, "ChildContent", (RenderFragment)(builder6 =>
                        {
                            builder6.OpenComponent<DockPanelContent>(19);
                            builder6.AddAttribute(20, "Dock", "Left");
                            builder6.AddAttribute(21, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<DockPanelContainer>(22);
                                builder7.AddAttribute(23, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    // The left-docked icon is fixed at 64 by 64 and aligned right
                                    // and top within its container. Its source and its tooltip
                                    // come from two different properties. ObjectIconId is fed
                                    // through convIdToImageSource, and RawIconId through
                                    // convIconIdToText, so the picture and the hover text can be
                                    // changed separately.
                                    builder8.OpenComponent<Image>(24);
                                    builder8.AddAttribute(25, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                    builder8.AddAttribute(26, "Id", 599);
                                    builder8.AddAttribute(27, "ToolTipBinding", "{Binding Path=RawIconId, Converter=convIconIdToText}");
                                    builder8.AddAttribute(28, "Alignment", new Alignment(HorizontalAlignment.Right, VerticalAlignment.Top));
                                    builder8.AddAttribute(29, "Dimension", new Dimension(64, 64));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                                // Line-break markup between the icon's container and the name
                                // area. It takes sequence number 30, which lies between the
                                // image's frames and the next DockPanelContent.
                                builder7.AddMarkupContent(30, "\r\n                    ");
                                builder7.OpenComponent<DockPanelContent>(31);
                                builder7.AddAttribute(32, "Dock", "None");
                                builder7.AddAttribute(33, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<DockPanelContainer>(34);
                                    builder8.AddAttribute(35, "IsLast", true);
                                    builder8.AddAttribute(36, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        // The name area, with Id 600, is aligned right and on the
                                        // BaseLine value of the vertical alignment enum. Its left
                                        // slot holds the fixed "Effect:" label, and its last slot
                                        // holds the bound object name. Both get 10 units of left
                                        // padding and a matching 10-unit left margin.
                                        builder9.OpenComponent<DockPanel>(37);
                                        builder9.AddAttribute(38, "Id", 600);
                                        builder9.AddAttribute(39, "Alignment", new Alignment(HorizontalAlignment.Right, VerticalAlignment.BaseLine));
                                        builder9.AddAttribute(40, "ChildContent", (RenderFragment)(builder10 =>
                                        {
                                            builder10.OpenComponent<DockPanelContent>(41);
                                            builder10.AddAttribute(42, "Dock", "Left");
                                            builder10.AddAttribute(43, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<DockPanelContainer>(44);
                                                builder11.AddAttribute(45, "Padding", new Thickness(10, 0, 0, 0));
                                                builder11.AddAttribute(46, "ChildContent", (RenderFragment)(builder12 =>
                                                {
                                                    builder12.OpenComponent<TextBlock>(47);
                                                    // TextInit gives fixed text, while TextBinding gives
                                                    // a binding expression. The labels in this view use
                                                    // TextInit and the values use TextBinding. The label
                                                    // and the name share FontWeight "Bold" and FontSize
                                                    // 18, so the header text matches in weight and size.
                                                    builder12.AddAttribute(48, "TextInit", "Effect:");
                                                    builder12.AddAttribute(49, "FontWeight", "Bold");
                                                    builder12.AddAttribute(50, "FontSize", 18);
                                                    builder12.AddAttribute(51, "Id", 601);
                                                    builder12.AddAttribute(52, "Margin", new Thickness(10, 0, 0, 0));
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.CloseComponent();
                                                builder11.AddMarkupContent(53, "\r\n                                    ");
                                                builder11.OpenComponent<DockPanelContent>(54);
                                                builder11.AddAttribute(55, "Dock", "None");
                                                builder11.AddAttribute(56, "ChildContent", (RenderFragment)(builder12 =>
                                                {
                                                    builder12.OpenComponent<DockPanelContainer>(57);
                                                    builder12.AddAttribute(58, "IsLast", true);
                                                    builder12.AddAttribute(59, "Padding", new Thickness(10, 0, 0, 0));
                                                    builder12.AddAttribute(60, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<TextBlock>(61);
                                                        // ObjectName is bound directly with no converter. It
                                                        // is the only header text with TextWrap set, so a
                                                        // long name has wrapping enabled while the "Effect:"
                                                        // label does not.
                                                        builder13.AddAttribute(62, "TextBinding", "{Binding Path=ObjectName}");
                                                        builder13.AddAttribute(63, "FontWeight", "Bold");
                                                        builder13.AddAttribute(64, "FontSize", 18);
                                                        builder13.AddAttribute(65, "TextWrap", true);
                                                        builder13.AddAttribute(66, "Id", 602);
                                                        builder13.AddAttribute(67, "Margin", new Thickness(10, 0, 0, 0));
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                        }));
                                        builder9.CloseComponent();
                                    }));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                            }));
                            builder6.CloseComponent();
                        }));
                        builder5.CloseComponent();
                    }));
                    builder4.CloseComponent();
                    builder4.AddMarkupContent(68, "\r\n        ");
                    // Second child of the outer panel, in its last slot. It holds the inner panel
                    // that carries the property grid and the link list.
                    builder4.OpenComponent<DockPanelContent>(69);
                    builder4.AddAttribute(70, "Dock", "None");
                    builder4.AddAttribute(71, "ChildContent", (RenderFragment)(builder5 =>
                    {
                        builder5.OpenComponent<DockPanelContainer>(72);
                        builder5.AddAttribute(73, "IsLast", true);
                        builder5.AddAttribute(74, "ChildContent", (RenderFragment)(builder6 =>
                        {
                            // The inner panel has Id 603. It docks the property grid at the top
                            // and gives its last, IsLast slot to the link list, so the grid always
                            // comes before the list.
                            builder6.OpenComponent<DockPanel>(75);
                            builder6.AddAttribute(76, "Id", 603);
                            builder6.AddAttribute(77, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<DockPanelContent>(78);
                                builder7.AddAttribute(79, "Dock", "Top");
                                builder7.AddAttribute(80, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<DockPanelContainer>(81);
                                    // Padding of (0, 10, 0, 10) gives 10 units both above and
                                    // below the grid. The grid repeats that value as its own
                                    // Margin.
                                    builder8.AddAttribute(82, "Padding", new Thickness(0, 10, 0, 10));
                                    builder8.AddAttribute(83, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        // The property grid, with Id 604, has two star columns, 1*
                                        // and 3*, which split the width one part to three. At 400
                                        // units wide, the labels get 100 and the values get 300.
                                        // Nine "Auto" rows, indices 0 to 8, each hold a label cell
                                        // in column 0 and a value cell in column 1.
                                        builder9.OpenComponent<Grid>(84);
                                        builder9.AddAttribute(85, "Id", 604);
                                        builder9.AddAttribute(86, "Margin", new Thickness(0, 10, 0, 10));
                                        // ColumnDefinitions, RowDefinitions and Content are three
                                        // separate fragments on the Grid. A cell's Row and Column
                                        // values are positions in the definition lists. Adding a
                                        // property row therefore means adding a RowDefinition here
                                        // and two GridContent cells that name the new row index.
                                        builder9.AddAttribute(87, "ColumnDefinitions", (RenderFragment)(builder10 =>
                                        {
                                            builder10.OpenComponent<ColumnDefinition>(88);
                                            builder10.AddAttribute(89, "Width", "1*");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(90, "\r\n                                    ");
                                            builder10.OpenComponent<ColumnDefinition>(91);
                                            builder10.AddAttribute(92, "Width", "3*");
                                            builder10.CloseComponent();
                                        }));
                                        builder9.AddAttribute(93, "RowDefinitions", (RenderFragment)(builder10 =>
                                        {
                                            // The row-to-field mapping is: 0 Description, 1
                                            // Ability Keywords, 2 Keywords, 3 Duration, 4 Stacking
                                            // Priority, 5 Stacking Type, 6 Particle, 7 Spew Text,
                                            // 8 Display Mode.
                                            builder10.OpenComponent<RowDefinition>(94);
                                            builder10.AddAttribute(95, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(96, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(97);
                                            builder10.AddAttribute(98, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(99, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(100);
                                            builder10.AddAttribute(101, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(102, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(103);
                                            builder10.AddAttribute(104, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(105, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(106);
                                            builder10.AddAttribute(107, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(108, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(109);
                                            builder10.AddAttribute(110, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(111, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(112);
                                            builder10.AddAttribute(113, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(114, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(115);
                                            builder10.AddAttribute(116, "Height", "Auto");
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(117, "\r\n                                    ");
                                            builder10.OpenComponent<RowDefinition>(118);
                                            builder10.AddAttribute(119, "Height", "Auto");
                                            builder10.CloseComponent();
                                        }));
                                        // Each GridContent below places exactly one control, with
                                        // no DockPanelContainer level in between. The cell's
                                        // Padding sits on the GridContent, and the control repeats
                                        // it as its Margin.
                                        builder9.AddAttribute(120, "Content", (RenderFragment)(builder10 =>
                                        {
                                            // Row 0 is the only row where neither cell has a
                                            // VisibilityBinding. Its label cell also has no
                                            // padding or margin, so the description row is always
                                            // rendered and sits flush with the top of the grid.
                                            builder10.OpenComponent<GridContent>(121);
                                            builder10.AddAttribute(122, "Column", 0);
                                            builder10.AddAttribute(123, "Row", 0);
                                            builder10.AddAttribute(124, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                // Every label in column 0 uses TextInit with
                                                // TextAlignment Left and TextWrap true, so a long
                                                // label can wrap inside the quarter-width column
                                                // instead of pushing it wider.
                                                builder11.OpenComponent<TextBlock>(125);
                                                builder11.AddAttribute(126, "TextInit", "Description:");
                                                builder11.AddAttribute(127, "TextWrap", true);
                                                builder11.AddAttribute(128, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(129, "Id", 605);
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(130, "\r\n                                    ");
                                            // Padding of (5, 0, 0, 0) puts a 5-unit gap on the
                                            // left of the value column. Rows 1 to 8 use (5, 10, 0,
                                            // 0) instead, which adds 10 units above each of those
                                            // values.
                                            builder10.OpenComponent<GridContent>(131);
                                            builder10.AddAttribute(132, "Column", 1);
                                            builder10.AddAttribute(133, "Row", 0);
                                            builder10.AddAttribute(134, "Padding", new Thickness(5, 0, 0, 0));
                                            builder10.AddAttribute(135, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                // The description is the only value drawn with
                                                // HtmlTextBlock rather than TextBlock. It binds
                                                // Description directly with no converter and no
                                                // visibility rule.
                                                builder11.OpenComponent<HtmlTextBlock>(136);
                                                builder11.AddAttribute(137, "TextBinding", "{Binding Path=Description}");
                                                builder11.AddAttribute(138, "TextWrap", true);
                                                builder11.AddAttribute(139, "Id", 606);
                                                builder11.AddAttribute(140, "Margin", new Thickness(5, 0, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(141, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(142);
                                            builder10.AddAttribute(143, "Column", 0);
                                            builder10.AddAttribute(144, "Row", 1);
                                            builder10.AddAttribute(145, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(146, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(147);
                                                builder11.AddAttribute(148, "TextInit", "Ability Keywords:");
                                                builder11.AddAttribute(149, "TextWrap", true);
                                                builder11.AddAttribute(150, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(151, "Id", 607);
                                                // A row's label and value carry identical
                                                // VisibilityBinding text, so whatever the converter
                                                // returns for AbilityKeywordList applies to both
                                                // cells, and they show or hide together. Editing one
                                                // string without the other would let a label appear
                                                // without its value, or the reverse. The
                                                // CollapsedVisible resource is the converter
                                                // parameter in every such binding.
                                                builder11.AddAttribute(152, "VisibilityBinding", "{Binding Path=AbilityKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(153, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(154, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(155);
                                            builder10.AddAttribute(156, "Column", 1);
                                            builder10.AddAttribute(157, "Row", 1);
                                            builder10.AddAttribute(158, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(159, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(160);
                                                // The ability keyword list is turned into text by
                                                // convEnumToText, with AbilityKeywordTextMap as the
                                                // parameter. Rows 2, 5 and 8 follow the same pattern
                                                // with EffectKeywordTextMap,
                                                // EffectStackingTypeTextMap and
                                                // EffectDisplayModeTextMap, so each of those
                                                // properties names its own map.
                                                builder11.AddAttribute(161, "TextBinding", "{Binding Path=AbilityKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                                                builder11.AddAttribute(162, "TextWrap", true);
                                                builder11.AddAttribute(163, "Id", 608);
                                                builder11.AddAttribute(164, "VisibilityBinding", "{Binding Path=AbilityKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(165, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(166, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(167);
                                            builder10.AddAttribute(168, "Column", 0);
                                            builder10.AddAttribute(169, "Row", 2);
                                            builder10.AddAttribute(170, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(171, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(172);
                                                builder11.AddAttribute(173, "TextInit", "Keywords:");
                                                builder11.AddAttribute(174, "TextWrap", true);
                                                builder11.AddAttribute(175, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(176, "Id", 609);
                                                // The Keywords row binds KeywordList. It is kept
                                                // apart from AbilityKeywordList in row 1, and each
                                                // row hides or shows on its own list.
                                                builder11.AddAttribute(177, "VisibilityBinding", "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(178, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(179, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(180);
                                            builder10.AddAttribute(181, "Column", 1);
                                            builder10.AddAttribute(182, "Row", 2);
                                            builder10.AddAttribute(183, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(184, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(185);
                                                builder11.AddAttribute(186, "TextBinding", "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
                                                builder11.AddAttribute(187, "TextWrap", true);
                                                builder11.AddAttribute(188, "Id", 610);
                                                builder11.AddAttribute(189, "VisibilityBinding", "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(190, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(191, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(192);
                                            builder10.AddAttribute(193, "Column", 0);
                                            builder10.AddAttribute(194, "Row", 3);
                                            builder10.AddAttribute(195, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(196, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(197);
                                                builder11.AddAttribute(198, "TextInit", "Duration:");
                                                builder11.AddAttribute(199, "TextWrap", true);
                                                builder11.AddAttribute(200, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(201, "Id", 611);
                                                // Duration and Stacking Priority, in rows 3 and 4,
                                                // show RawDuration and RawStackingPriority directly
                                                // with no converter. Like Particle in row 6, they
                                                // gate visibility with convNullToObject. Rows 1, 2,
                                                // 5, 7 and 8 gate it with convZeroToObject instead.
                                                builder11.AddAttribute(202, "VisibilityBinding", "{Binding Path=RawDuration, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(203, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(204, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(205);
                                            builder10.AddAttribute(206, "Column", 1);
                                            builder10.AddAttribute(207, "Row", 3);
                                            builder10.AddAttribute(208, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(209, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(210);
                                                builder11.AddAttribute(211, "TextBinding", "{Binding Path=RawDuration}");
                                                builder11.AddAttribute(212, "TextWrap", true);
                                                builder11.AddAttribute(213, "Id", 612);
                                                builder11.AddAttribute(214, "VisibilityBinding", "{Binding Path=RawDuration, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(215, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(216, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(217);
                                            builder10.AddAttribute(218, "Column", 0);
                                            builder10.AddAttribute(219, "Row", 4);
                                            builder10.AddAttribute(220, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(221, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(222);
                                                builder11.AddAttribute(223, "TextInit", "Stacking Priority:");
                                                builder11.AddAttribute(224, "TextWrap", true);
                                                builder11.AddAttribute(225, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(226, "Id", 613);
                                                builder11.AddAttribute(227, "VisibilityBinding", "{Binding Path=RawStackingPriority, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(228, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(229, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(230);
                                            builder10.AddAttribute(231, "Column", 1);
                                            builder10.AddAttribute(232, "Row", 4);
                                            builder10.AddAttribute(233, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(234, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(235);
                                                builder11.AddAttribute(236, "TextBinding", "{Binding Path=RawStackingPriority}");
                                                builder11.AddAttribute(237, "TextWrap", true);
                                                builder11.AddAttribute(238, "Id", 614);
                                                builder11.AddAttribute(239, "VisibilityBinding", "{Binding Path=RawStackingPriority, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(240, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(241, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(242);
                                            builder10.AddAttribute(243, "Column", 0);
                                            builder10.AddAttribute(244, "Row", 5);
                                            builder10.AddAttribute(245, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(246, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(247);
                                                builder11.AddAttribute(248, "TextInit", "Stacking Type:");
                                                builder11.AddAttribute(249, "TextWrap", true);
                                                builder11.AddAttribute(250, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(251, "Id", 615);
                                                // Stacking Type hides or shows on StackingType
                                                // through convZeroToObject. Its value cell turns the
                                                // same property into text through
                                                // EffectStackingTypeTextMap, so the label, the gate
                                                // and the value all read one property.
                                                builder11.AddAttribute(252, "VisibilityBinding", "{Binding Path=StackingType, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(253, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(254, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(255);
                                            builder10.AddAttribute(256, "Column", 1);
                                            builder10.AddAttribute(257, "Row", 5);
                                            builder10.AddAttribute(258, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(259, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(260);
                                                builder11.AddAttribute(261, "TextBinding", "{Binding Path=StackingType, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectStackingTypeTextMap}}");
                                                builder11.AddAttribute(262, "TextWrap", true);
                                                builder11.AddAttribute(263, "Id", 616);
                                                builder11.AddAttribute(264, "VisibilityBinding", "{Binding Path=StackingType, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(265, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(266, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(267);
                                            builder10.AddAttribute(268, "Column", 0);
                                            builder10.AddAttribute(269, "Row", 6);
                                            // The Particle row is the only grid row with 10 units
                                            // of bottom padding as well as 10 on top. The margin
                                            // matches, which gives this row extra space beneath
                                            // it.
                                            builder10.AddAttribute(270, "Padding", new Thickness(0, 10, 0, 10));
                                            builder10.AddAttribute(271, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(272);
                                                builder11.AddAttribute(273, "TextInit", "Particle:");
                                                builder11.AddAttribute(274, "TextWrap", true);
                                                builder11.AddAttribute(275, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(276, "Id", 617);
                                                builder11.AddAttribute(277, "VisibilityBinding", "{Binding Path=Particle, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(278, "Margin", new Thickness(0, 10, 0, 10));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(279, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(280);
                                            builder10.AddAttribute(281, "Column", 1);
                                            builder10.AddAttribute(282, "Row", 6);
                                            builder10.AddAttribute(283, "Padding", new Thickness(5, 10, 0, 10));
                                            builder10.AddAttribute(284, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                // The particle value is a ContentControl, not text.
                                                // Particle becomes its content, and the
                                                // EffectParticleTemplate key names the template used
                                                // to show it. The look of this cell is therefore
                                                // decided by whatever that key resolves to, not
                                                // here.
                                                builder11.OpenComponent<ContentControl>(285);
                                                builder11.AddAttribute(286, "ContentBinding", "{Binding Path=Particle}");
                                                builder11.AddAttribute(287, "ContentTemplateKey", "EffectParticleTemplate");
                                                builder11.AddAttribute(288, "Id", 618);
                                                builder11.AddAttribute(289, "VisibilityBinding", "{Binding Path=Particle, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(290, "Margin", new Thickness(5, 10, 0, 10));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(291, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(292);
                                            builder10.AddAttribute(293, "Column", 0);
                                            builder10.AddAttribute(294, "Row", 7);
                                            builder10.AddAttribute(295, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(296, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(297);
                                                builder11.AddAttribute(298, "TextInit", "Spew Text:");
                                                builder11.AddAttribute(299, "TextWrap", true);
                                                builder11.AddAttribute(300, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(301, "Id", 619);
                                                // SpewText gates visibility with convZeroToObject.
                                                // Its value in column 1 is bound as-is with no
                                                // converter.
                                                builder11.AddAttribute(302, "VisibilityBinding", "{Binding Path=SpewText, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(303, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(304, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(305);
                                            builder10.AddAttribute(306, "Column", 1);
                                            builder10.AddAttribute(307, "Row", 7);
                                            builder10.AddAttribute(308, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(309, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(310);
                                                builder11.AddAttribute(311, "TextBinding", "{Binding Path=SpewText}");
                                                builder11.AddAttribute(312, "TextWrap", true);
                                                builder11.AddAttribute(313, "Id", 620);
                                                builder11.AddAttribute(314, "VisibilityBinding", "{Binding Path=SpewText, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(315, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(316, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(317);
                                            builder10.AddAttribute(318, "Column", 0);
                                            builder10.AddAttribute(319, "Row", 8);
                                            builder10.AddAttribute(320, "Padding", new Thickness(0, 10, 0, 0));
                                            builder10.AddAttribute(321, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(322);
                                                builder11.AddAttribute(323, "TextInit", "Display Mode:");
                                                builder11.AddAttribute(324, "TextWrap", true);
                                                builder11.AddAttribute(325, "TextAlignment", TextAlignment.Left);
                                                builder11.AddAttribute(326, "Id", 621);
                                                // The Display Mode row is the last, at index 8,
                                                // matching the ninth RowDefinition. A row added
                                                // after it needs index 9 and a tenth RowDefinition.
                                                builder11.AddAttribute(327, "VisibilityBinding", "{Binding Path=DisplayMode, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(328, "Margin", new Thickness(0, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            builder10.AddMarkupContent(329, "\r\n                                    ");
                                            builder10.OpenComponent<GridContent>(330);
                                            builder10.AddAttribute(331, "Column", 1);
                                            builder10.AddAttribute(332, "Row", 8);
                                            builder10.AddAttribute(333, "Padding", new Thickness(5, 10, 0, 0));
                                            builder10.AddAttribute(334, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<TextBlock>(335);
                                                builder11.AddAttribute(336, "TextBinding", "{Binding Path=DisplayMode, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectDisplayModeTextMap}}");
                                                builder11.AddAttribute(337, "TextWrap", true);
                                                builder11.AddAttribute(338, "Id", 622);
                                                builder11.AddAttribute(339, "VisibilityBinding", "{Binding Path=DisplayMode, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                builder11.AddAttribute(340, "Margin", new Thickness(5, 10, 0, 0));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                        }));
                                        builder9.CloseComponent();
                                    }));
                                    builder8.CloseComponent();
                                    builder8.AddMarkupContent(341, "\r\n                        ");
                                    // Last slot of the inner panel: a ContentControl bound with
                                    // "{Binding}". It receives the whole current data object
                                    // rather than one property and shows it through
                                    // LinkListTemplate.
                                    builder8.OpenComponent<DockPanelContent>(342);
                                    builder8.AddAttribute(343, "Dock", "None");
                                    builder8.AddAttribute(344, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        builder9.OpenComponent<DockPanelContainer>(345);
                                        builder9.AddAttribute(346, "IsLast", true);
                                        builder9.AddAttribute(347, "ChildContent", (RenderFragment)(builder10 =>
                                        {
                                            builder10.OpenComponent<ContentControl>(348);
                                            builder10.AddAttribute(349, "ContentBinding", "{Binding}");
                                            builder10.AddAttribute(350, "ContentTemplateKey", "LinkListTemplate");
                                            builder10.AddAttribute(351, "Id", 623);
                                            builder10.CloseComponent();
                                        }));
                                        builder9.CloseComponent();
                                    }));
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                            }));
                            builder6.CloseComponent();
                        }));
                        builder5.CloseComponent();
                    }));
                    builder4.CloseComponent();
                }));
                builder3.CloseComponent();
            }));
            builder2.CloseComponent();
        }));
        // Closes the CascadingValue opened at the start of the method. Blazor requires every
        // OpenComponent to be matched by a CloseComponent on the same builder, which is why each
        // fragment closes its component before returning.
        builder.CloseComponent();
    }

    //--otherproperties
    [Parameter]
    public IDataTemplateParent Parent {get; set;}

    /// <summary>
    /// DataContext is supplied as a component parameter of any type. It is not read anywhere in
    /// this class; the binding paths in BuildRenderTree, such as ObjectName and Description, are
    /// only strings, and nothing here links them to this object.
    /// </summary>
    [Parameter]
    public object DataContext {get; set;}

    /// <summary>
    /// HostReference is taken as given, of any type, and this class neither reads nor changes it.
    /// </summary>
    [Parameter]
    public object HostReference {get; set;}

    /// <summary>
    /// HostIndex defaults to -1 when the host sets no value. A reading of -1 therefore means either
    /// that the parameter was not supplied or that -1 was passed on purpose.
    /// </summary>
    [Parameter]
    public int HostIndex {get; set;} = -1;

#pragma warning restore 1591

}

}
