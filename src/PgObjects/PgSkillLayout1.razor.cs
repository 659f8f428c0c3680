/*
 * Displays one skill record as a tree of WPF-style panels, built directly with RenderTreeBuilder
 * calls. During initialization BindingTree.InitLayout supplies a view model, which becomes
 * DataContext; the binding strings in the tree name its properties, such as ObjectName, XpTable
 * and SkillAdvancementList. BuildRenderTree cascades this instance to descendants and renders
 * Body. It then nests dock panels: a header with icon and name, a labelled property grid beside an
 * advancement list, and a link list at the end. Children report back through AddChild and
 * NotifyChildLoaded, and the layout registers with its parent only after its first render.
 */
namespace PgObjects;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using WpfControls = System.Windows.Controls;

/// <summary>
/// The class acts in two roles at once. As a Blazor layout it produces the render tree. As ILayout
/// and IFrameworkElementParent it takes part in the parent/child protocol. Through that protocol
/// the containing component attaches it and the root panel element hands itself back. Parent,
/// DataContext and RootPanel are only ever set from inside this class.
/// </summary>
public class PgSkillLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    /// <summary>
    /// Runs once, when the component is first initialized. Blazor calls it before the first
    /// BuildRenderTree, so DataContext is already filled by the time any child component in the
    /// tree is created.
    /// </summary>
    protected override void OnInitialized()
    {
#nullable disable
        // InitLayout receives this instance and produces the view model through its out parameter.
        // It runs before base.OnInitialized, so any work in the base class already sees a layout
        // whose view model has been created.
        BindingTree.InitLayout(this, out var viewModel);
        // The view model is stored as DataContext, whose setter is private. This is the only place
        // it is assigned, so it keeps the value from initialization for the lifetime of the
        // component.
        this.DataContext = viewModel;
#nullable restore
        // The base implementation is called last, after the view model is in place, rather than
        // first.
        base.OnInitialized();
    }

    #region ILayout interface
    /// <summary>
    /// Stores the parent without any check. A later call replaces the earlier parent. A null
    /// argument clears it, which silently turns off the parent notifications in OnAfterRender and
    /// NotifyChildLoaded, because both use the null-conditional operator.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
        this.Parent = parent;
    }
    /// <summary>
    /// Registration with the parent is deferred until after rendering, so the parent is told about
    /// this layout only once its render tree, including RootPanel assignment through AddChild, has
    /// been produced at least once.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render registers the layout. Later renders skip the call, so the parent
        // receives SetAttachedLayout at most once per component instance. If SetParent has not
        // been called before that first render, Parent is null, and this code never registers the
        // layout afterwards.
        if ( firstRender )
            this.Parent?.SetAttachedLayout(this);
    }
    /// <summary>
    /// Set only through SetParent. Both OnAfterRender and NotifyChildLoaded read it with the
    /// null-conditional operator, so a missing parent simply means no notifications are sent.
    /// </summary>
    public ILayoutParent Parent { get; private set; }
    /// <summary>
    /// Holds the view model created by BindingTree.InitLayout in OnInitialized. It is typed as
    /// object, so consumers must cast it to the concrete view model type themselves.
    /// </summary>
    public object DataContext { get; private set; }
    /// <summary>
    /// Filled by AddChild when the child passed in is a PanelElement. Before that call, or after a
    /// non-panel child, it is null.
    /// </summary>
    public PanelElement RootPanel { get; private set; }
    /// <summary>
    /// Name lookup is not supported by this layout. The method always sets child to its default
    /// (null) and returns false, whatever name is passed, so callers must treat every lookup here
    /// as not found.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = default;
        return false;
    }
    /// <summary>
    /// Uses an as-cast rather than a hard cast, so a child that is not a PanelElement does not
    /// throw; RootPanel becomes null instead. Each call overwrites the previous value, so only the
    /// most recent child is kept as the root panel.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child)
    {
        this.RootPanel = child as PanelElement;
    }
    /// <summary>
    /// The child argument is ignored. Every call, from any child and however many times, forwards a
    /// single NotifyLayoutLoaded for this whole layout. If two children report loading, the parent
    /// hears about the layout twice.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        this.Parent?.NotifyLayoutLoaded(this);
    }
    #endregion

    #region Layout
    /// <summary>
    /// Builds the whole tree by hand. Each OpenComponent and AddAttribute carries a sequence number
    /// that Blazor's diffing uses to match frames between renders. The numbers must stay fixed for
    /// a given call site and increase through the method; gaps such as the jump from 3 to 5 are
    /// allowed. When inserting an element, give it unused numbers in order rather than renumbering,
    /// so existing frames keep matching. Each OpenComponent must be paired with a CloseComponent in
    /// the same fragment.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The layout wraps everything in a CascadingValue of its own type. Any descendant
        // declaring a cascading parameter of type PgSkillLayout1 receives this instance without
        // explicit wiring. That includes the page in Body and the panel elements.
        builder.OpenComponent<CascadingValue<PgSkillLayout1>>(0);
        // Value is this instance itself. It is the same object for every render, so cascading
        // subscribers see no change across re-renders.
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(builder2 =>
        {
            // Body, the routed page content, is emitted before the panel tree inside the same
            // cascading fragment. It therefore comes first in the output and also receives the
            // cascaded layout.
            builder2.AddContent(3, Body);
            // This is the outermost dock panel. In the pattern used throughout the file, a
            // DockPanelContent carries a Dock value. Its child content holds its own
            // DockPanelContainer, followed by the next DockPanelContent in the chain. The last
            // entry uses Dock None and a container with IsLast set. Here the chain has a Top
            // entry, which holds the header, and a following None entry, which holds the body.
            builder2.OpenComponent<WpfControls.DockPanelElement>(5);
            // Every panel element and control in the tree gets an integer Id attribute. The values
            // are distinct and rise in document order, from 3126 here to 3164 on the final
            // ContentControl.
            builder2.AddAttribute(6, "Id", 3126);
            builder2.AddAttribute(7, "ChildContent", (RenderFragment)(builder3 =>
            {
                // First link of the outer chain, docked to the top. Its child content contains
                // both the header container and, after it, the Dock None entry for the rest of the
                // page, which is opened further down in this same fragment.
                builder3.OpenComponent<DockPanelContent>(8);
                builder3.AddAttribute(9, "Dock", "Top");
                builder3.AddAttribute(10, "ChildContent", (RenderFragment)(builder4 =>
                {
                    builder4.OpenComponent<DockPanelContainer>(11);
                    builder4.AddAttribute(12, "ChildContent", (RenderFragment)(builder5 =>
                    {
                        // Header row. It is centered horizontally and given a top margin of 10 in
                        // the WPF thickness order left,top,right,bottom, so "0,10,0,0" pushes it
                        // down from the top edge only. It docks the icon to the left and lets the
                        // name block take the remainder.
                        builder5.OpenComponent<WpfControls.DockPanelElement>(13);
                        builder5.AddAttribute(14, "Id", 3127);
                        builder5.AddAttribute(15, "HorizontalAlignment", HorizontalAlignment.Center);
                        builder5.AddAttribute(16, "Margin", "0,10,0,0");
                        builder5.AddAttribute(17, "ChildContent", (RenderFragment)(builder6 =>
                        {
                            // The icon is docked left, so it sits before the title text within the
                            // centered header.
                            builder6.OpenComponent<DockPanelContent>(18);
                            builder6.AddAttribute(19, "Dock", "Left");
                            builder6.AddAttribute(20, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<DockPanelContainer>(21);
                                builder7.AddAttribute(22, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    // The icon image is fixed at 64 by 64 and aligned to the top.
                                    // A taller title block next to it does not stretch or center
                                    // the image vertically.
                                    builder8.OpenComponent<WpfControls.Image>(23);
                                    // The image source is bound to the view model's ObjectIconId
                                    // and passed through convIdToImageSource, so a change in that
                                    // id on the DataContext is what changes the picture.
                                    builder8.AddAttribute(24, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                    builder8.AddAttribute(25, "Id", 3128);
                                    builder8.AddAttribute(26, "VerticalAlignment", VerticalAlignment.Top);
                                    builder8.AddAttribute(27, "Width", 64d);
                                    builder8.AddAttribute(28, "Height", 64d);
                                    builder8.CloseComponent();
                                }));
                                builder7.CloseComponent();
                                // The Dock None entry opened inside the Left entry's fragment is
                                // the final link of the header chain. IsLast on its container, set
                                // just below, marks it as that final item.
                                builder7.OpenComponent<DockPanelContent>(30);
                                builder7.AddAttribute(31, "Dock", "None");
                                builder7.AddAttribute(32, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<DockPanelContainer>(33);
                                    builder8.AddAttribute(34, "IsLast", true);
                                    builder8.AddAttribute(35, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        // Inner dock panel holding the title. It is centered
                                        // vertically so the two text blocks line up with the
                                        // middle of the 64-high icon column next to it.
                                        builder9.OpenComponent<WpfControls.DockPanelElement>(36);
                                        builder9.AddAttribute(37, "Id", 3129);
                                        builder9.AddAttribute(38, "VerticalAlignment", VerticalAlignment.Center);
                                        builder9.AddAttribute(39, "ChildContent", (RenderFragment)(builder10 =>
                                        {
                                            builder10.OpenComponent<DockPanelContent>(40);
                                            builder10.AddAttribute(41, "Dock", "Left");
                                            builder10.AddAttribute(42, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                builder11.OpenComponent<DockPanelContainer>(43);
                                                builder11.AddAttribute(44, "ChildContent", (RenderFragment)(builder12 =>
                                                {
                                                    // A fixed "Skill:" caption at bold weight and size
                                                    // 18. The left margin of 10 separates it from the
                                                    // icon.
                                                    builder12.OpenComponent<WpfControls.TextBlock>(45);
                                                    builder12.AddAttribute(46, "Text", "Skill:");
                                                    builder12.AddAttribute(47, "FontWeight", "Bold");
                                                    builder12.AddAttribute(48, "FontSize", 18);
                                                    builder12.AddAttribute(49, "Id", 3130);
                                                    builder12.AddAttribute(50, "Margin", "10,0,0,0");
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.CloseComponent();
                                                builder11.OpenComponent<DockPanelContent>(52);
                                                builder11.AddAttribute(53, "Dock", "None");
                                                builder11.AddAttribute(54, "ChildContent", (RenderFragment)(builder12 =>
                                                {
                                                    builder12.OpenComponent<DockPanelContainer>(55);
                                                    builder12.AddAttribute(56, "IsLast", true);
                                                    builder12.AddAttribute(57, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // The skill name comes from ObjectName on the
                                                        // DataContext and matches the caption's weight and
                                                        // size. It is the only header element with TextWrap
                                                        // set, so a long name breaks onto further lines
                                                        // instead of widening the centered header.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(58);
                                                        builder13.AddAttribute(59, "TextBinding", "{Binding Path=ObjectName}");
                                                        builder13.AddAttribute(60, "FontWeight", "Bold");
                                                        builder13.AddAttribute(61, "FontSize", 18);
                                                        builder13.AddAttribute(62, "TextWrap", true);
                                                        builder13.AddAttribute(63, "Id", 3131);
                                                        builder13.AddAttribute(64, "Margin", "10,0,0,0");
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
                    // Dock None entry of the outer chain, opened in the Top entry's fragment after
                    // the header container. IsLast on its container makes it the final item, and
                    // it carries everything below the header.
                    builder4.OpenComponent<DockPanelContent>(66);
                    builder4.AddAttribute(67, "Dock", "None");
                    builder4.AddAttribute(68, "ChildContent", (RenderFragment)(builder5 =>
                    {
                        builder5.OpenComponent<DockPanelContainer>(69);
                        builder5.AddAttribute(70, "IsLast", true);
                        builder5.AddAttribute(71, "ChildContent", (RenderFragment)(builder6 =>
                        {
                            // Body panel. It has its own two-link chain: a Top entry holding the
                            // grid of properties and advancements, and a final Dock None entry
                            // holding the link list.
                            builder6.OpenComponent<WpfControls.DockPanelElement>(72);
                            builder6.AddAttribute(73, "Id", 3132);
                            builder6.AddAttribute(74, "ChildContent", (RenderFragment)(builder7 =>
                            {
                                builder7.OpenComponent<DockPanelContent>(75);
                                builder7.AddAttribute(76, "Dock", "Top");
                                builder7.AddAttribute(77, "ChildContent", (RenderFragment)(builder8 =>
                                {
                                    builder8.OpenComponent<DockPanelContainer>(78);
                                    builder8.AddAttribute(79, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        // Outer body grid with a margin of 10 on every side. Its
                                        // two ColumnDefinitions carry no Width attribute, and
                                        // Content places the property grid in column 0 and the
                                        // advancement list in column 1. No RowDefinitions are
                                        // given, so both items share a single row.
                                        builder9.OpenComponent<WpfControls.GridElement>(80);
                                        builder9.AddAttribute(81, "Id", 3133);
                                        builder9.AddAttribute(82, "Margin", "10,10,10,10");
                                        builder9.AddAttribute(83, "ColumnDefinitions", (RenderFragment)(builder10 =>
                                        {
                                            // Both column definitions are opened and closed
                                            // without attributes, so their sizes come from
                                            // whatever default ColumnDefinition applies.
                                            builder10.OpenComponent<ColumnDefinition>(84);
                                            builder10.CloseComponent();
                                            builder10.OpenComponent<ColumnDefinition>(86);
                                            builder10.CloseComponent();
                                        }));
                                        builder9.AddAttribute(87, "Content", (RenderFragment)(builder10 =>
                                        {
                                            // Column 0 of the body grid holds the nested property
                                            // grid.
                                            builder10.OpenComponent<GridContent>(88);
                                            builder10.AddAttribute(89, "Column", 0);
                                            builder10.AddAttribute(90, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                // Property grid, aligned to the top of its cell so
                                                // that a short column of properties does not stretch
                                                // to match the height of the advancement list beside
                                                // it.
                                                builder11.OpenComponent<WpfControls.GridElement>(91);
                                                builder11.AddAttribute(92, "Id", 3134);
                                                builder11.AddAttribute(93, "VerticalAlignment", VerticalAlignment.Top);
                                                builder11.AddAttribute(94, "ColumnDefinitions", (RenderFragment)(builder12 =>
                                                {
                                                    // Labels get one star and values three stars of the
                                                    // width. For example, a 400-wide grid gives 100 to
                                                    // the label column and 300 to the value column, and
                                                    // a change to either weight shifts that split.
                                                    builder12.OpenComponent<ColumnDefinition>(95);
                                                    builder12.AddAttribute(96, "Width", "1*");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<ColumnDefinition>(98);
                                                    builder12.AddAttribute(99, "Width", "3*");
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.AddAttribute(100, "RowDefinitions", (RenderFragment)(builder12 =>
                                                {
                                                    // Fourteen Auto-height rows, numbered 0 to 13, one
                                                    // per property pair placed below. Auto rows shrink
                                                    // to their content, so a pair whose label and value
                                                    // are both collapsed leaves no visible gap. A new
                                                    // property row needs a RowDefinition added here as
                                                    // well as its GridContent pair.
                                                    builder12.OpenComponent<RowDefinition>(101);
                                                    builder12.AddAttribute(102, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(104);
                                                    builder12.AddAttribute(105, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(107);
                                                    builder12.AddAttribute(108, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(110);
                                                    builder12.AddAttribute(111, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(113);
                                                    builder12.AddAttribute(114, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(116);
                                                    builder12.AddAttribute(117, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(119);
                                                    builder12.AddAttribute(120, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(122);
                                                    builder12.AddAttribute(123, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(125);
                                                    builder12.AddAttribute(126, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(128);
                                                    builder12.AddAttribute(129, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(131);
                                                    builder12.AddAttribute(132, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(134);
                                                    builder12.AddAttribute(135, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(137);
                                                    builder12.AddAttribute(138, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<RowDefinition>(140);
                                                    builder12.AddAttribute(141, "Height", "Auto");
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.AddAttribute(142, "Content", (RenderFragment)(builder12 =>
                                                {
                                                    // Every property occupies one row as two GridContent
                                                    // cells. Column 0 holds a right-aligned, wrapping
                                                    // caption with a bottom margin of 10. Column 1 holds
                                                    // the value with an extra left margin of 5. Row 0 is
                                                    // the description caption.
                                                    builder12.OpenComponent<GridContent>(143);
                                                    builder12.AddAttribute(144, "Column", 0);
                                                    builder12.AddAttribute(145, "Row", 0);
                                                    builder12.AddAttribute(146, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Unlike every later caption, the Description
                                                        // caption has no VisibilityBinding, so it is shown
                                                        // whatever the view model holds.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(147);
                                                        builder13.AddAttribute(148, "Text", "Description:");
                                                        builder13.AddAttribute(149, "TextWrap", true);
                                                        builder13.AddAttribute(150, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(151, "Id", 3135);
                                                        builder13.AddAttribute(152, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(154);
                                                    builder12.AddAttribute(155, "Column", 1);
                                                    builder12.AddAttribute(156, "Row", 0);
                                                    builder12.AddAttribute(157, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Description text is bound directly, with no
                                                        // converter and no VisibilityBinding. This row
                                                        // therefore stays in place even when the description
                                                        // is empty or null.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(158);
                                                        builder13.AddAttribute(159, "TextBinding", "{Binding Path=Description}");
                                                        builder13.AddAttribute(160, "TextWrap", true);
                                                        builder13.AddAttribute(161, "Id", 3136);
                                                        builder13.AddAttribute(162, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(164);
                                                    builder12.AddAttribute(165, "Column", 0);
                                                    builder12.AddAttribute(166, "Row", 1);
                                                    builder12.AddAttribute(167, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // From this row on, each caption binds its
                                                        // Visibility to the same property as its value, so
                                                        // the caption and value appear or disappear as a
                                                        // pair. List properties use convZeroToObject and
                                                        // single values use convNullToObject, both with the
                                                        // CollapsedVisible resource as parameter.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(168);
                                                        builder13.AddAttribute(169, "Text", "Parent Skills:");
                                                        builder13.AddAttribute(170, "TextWrap", true);
                                                        builder13.AddAttribute(171, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(172, "Id", 3137);
                                                        // The Parent Skills caption uses convZeroToObject on
                                                        // ParentSkillList, the same binding string repeated
                                                        // on the items control in column 1. Editing one copy
                                                        // without the other would let the caption and list
                                                        // disagree.
                                                        builder13.AddAttribute(173, "VisibilityBinding", "{Binding Path=ParentSkillList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(174, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(176);
                                                    builder12.AddAttribute(177, "Column", 1);
                                                    builder12.AddAttribute(178, "Row", 1);
                                                    builder12.AddAttribute(179, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // The items control shows ParentSkillList, rendering
                                                        // each entry with the SkillKeyTemplate item
                                                        // template. The ItemsControlElement is generic over
                                                        // object, so the list items are not typed at this
                                                        // level.
                                                        builder13.OpenComponent<WpfControls.ItemsControlElement<object>>(180);
                                                        builder13.AddAttribute(181, "ItemsSourceBinding", "{Binding Path=ParentSkillList}");
                                                        builder13.AddAttribute(182, "ItemTemplate", "SkillKeyTemplate");
                                                        builder13.AddAttribute(183, "Id", 3138);
                                                        builder13.AddAttribute(184, "VisibilityBinding", "{Binding Path=ParentSkillList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(185, "Margin", "5,0,0,10");
                                                        builder13.AddAttribute(186, "ChildContent", (RenderFragment)(builder14 =>
                                                        {
                                                            // The items control's child content is a single
                                                            // empty ItemsControlContent. Its items come from
                                                            // ItemsSourceBinding rather than from anything
                                                            // written here.
                                                            builder14.OpenComponent<ItemsControlContent<object>>(187);
                                                            builder14.CloseComponent();
                                                        }));
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(189);
                                                    builder12.AddAttribute(190, "Column", 0);
                                                    builder12.AddAttribute(191, "Row", 2);
                                                    builder12.AddAttribute(192, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 2 follows the same pattern as row 1, bound to
                                                        // CompatibleCombatSkillList instead, with the same
                                                        // SkillKeyTemplate for its items.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(193);
                                                        builder13.AddAttribute(194, "Text", "Compatible Combat Skills:");
                                                        builder13.AddAttribute(195, "TextWrap", true);
                                                        builder13.AddAttribute(196, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(197, "Id", 3139);
                                                        builder13.AddAttribute(198, "VisibilityBinding", "{Binding Path=CompatibleCombatSkillList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(199, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(201);
                                                    builder12.AddAttribute(202, "Column", 1);
                                                    builder12.AddAttribute(203, "Row", 2);
                                                    builder12.AddAttribute(204, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.ItemsControlElement<object>>(205);
                                                        builder13.AddAttribute(206, "ItemsSourceBinding", "{Binding Path=CompatibleCombatSkillList}");
                                                        builder13.AddAttribute(207, "ItemTemplate", "SkillKeyTemplate");
                                                        builder13.AddAttribute(208, "Id", 3140);
                                                        builder13.AddAttribute(209, "VisibilityBinding", "{Binding Path=CompatibleCombatSkillList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(210, "Margin", "5,0,0,10");
                                                        builder13.AddAttribute(211, "ChildContent", (RenderFragment)(builder14 =>
                                                        {
                                                            builder14.OpenComponent<ItemsControlContent<object>>(212);
                                                            builder14.CloseComponent();
                                                        }));
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(214);
                                                    builder12.AddAttribute(215, "Column", 0);
                                                    builder12.AddAttribute(216, "Row", 3);
                                                    builder12.AddAttribute(217, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 3 starts the flag rows (rows 3 to 8). Each
                                                        // flag row hides its caption with convNullToObject
                                                        // on a Raw property, so a flag is shown only
                                                        // according to that converter's view of the raw
                                                        // value, not its true or false state.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(218);
                                                        builder13.AddAttribute(219, "Text", "Skip Bonus Levels If Skill Unlearned:");
                                                        builder13.AddAttribute(220, "TextWrap", true);
                                                        builder13.AddAttribute(221, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(222, "Id", 3141);
                                                        builder13.AddAttribute(223, "VisibilityBinding", "{Binding Path=RawSkipBonusLevelsIfSkillUnlearned, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(224, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(226);
                                                    builder12.AddAttribute(227, "Column", 1);
                                                    builder12.AddAttribute(228, "Row", 3);
                                                    builder12.AddAttribute(229, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(230);
                                                        // The flag's text is produced by convBooleanToObject
                                                        // with the NoYesNull resource as parameter, while
                                                        // visibility comes from a separate convNullToObject
                                                        // binding on the same path. The two converters
                                                        // therefore decide independently what is shown and
                                                        // whether it is shown.
                                                        builder13.AddAttribute(231, "TextBinding", "{Binding Path=RawSkipBonusLevelsIfSkillUnlearned, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                        builder13.AddAttribute(232, "TextWrap", true);
                                                        builder13.AddAttribute(233, "Id", 3142);
                                                        builder13.AddAttribute(234, "VisibilityBinding", "{Binding Path=RawSkipBonusLevelsIfSkillUnlearned, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(235, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(237);
                                                    builder12.AddAttribute(238, "Column", 0);
                                                    builder12.AddAttribute(239, "Row", 4);
                                                    builder12.AddAttribute(240, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 4 repeats the flag pattern for
                                                        // RawIsCombatSkill, with the same converters,
                                                        // resources and margins.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(241);
                                                        builder13.AddAttribute(242, "Text", "Combat Skill:");
                                                        builder13.AddAttribute(243, "TextWrap", true);
                                                        builder13.AddAttribute(244, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(245, "Id", 3143);
                                                        builder13.AddAttribute(246, "VisibilityBinding", "{Binding Path=RawIsCombatSkill, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(247, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(249);
                                                    builder12.AddAttribute(250, "Column", 1);
                                                    builder12.AddAttribute(251, "Row", 4);
                                                    builder12.AddAttribute(252, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(253);
                                                        builder13.AddAttribute(254, "TextBinding", "{Binding Path=RawIsCombatSkill, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                        builder13.AddAttribute(255, "TextWrap", true);
                                                        builder13.AddAttribute(256, "Id", 3144);
                                                        builder13.AddAttribute(257, "VisibilityBinding", "{Binding Path=RawIsCombatSkill, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(258, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(260);
                                                    builder12.AddAttribute(261, "Column", 0);
                                                    builder12.AddAttribute(262, "Row", 5);
                                                    builder12.AddAttribute(263, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 5's caption reads "Ancillary Combat Skill",
                                                        // but both of its bindings use the RawAuxCombat
                                                        // path. Renaming that view model property means
                                                        // updating all three binding strings in this row
                                                        // pair.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(264);
                                                        builder13.AddAttribute(265, "Text", "Ancillary Combat Skill:");
                                                        builder13.AddAttribute(266, "TextWrap", true);
                                                        builder13.AddAttribute(267, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(268, "Id", 3145);
                                                        builder13.AddAttribute(269, "VisibilityBinding", "{Binding Path=RawAuxCombat, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(270, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(272);
                                                    builder12.AddAttribute(273, "Column", 1);
                                                    builder12.AddAttribute(274, "Row", 5);
                                                    builder12.AddAttribute(275, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(276);
                                                        builder13.AddAttribute(277, "TextBinding", "{Binding Path=RawAuxCombat, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                        builder13.AddAttribute(278, "TextWrap", true);
                                                        builder13.AddAttribute(279, "Id", 3146);
                                                        builder13.AddAttribute(280, "VisibilityBinding", "{Binding Path=RawAuxCombat, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(281, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(283);
                                                    builder12.AddAttribute(284, "Column", 0);
                                                    builder12.AddAttribute(285, "Row", 6);
                                                    builder12.AddAttribute(286, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 6 applies the flag pattern to
                                                        // RawIsFakeCombatSkill.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(287);
                                                        builder13.AddAttribute(288, "Text", "Fake Combat Skill:");
                                                        builder13.AddAttribute(289, "TextWrap", true);
                                                        builder13.AddAttribute(290, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(291, "Id", 3147);
                                                        builder13.AddAttribute(292, "VisibilityBinding", "{Binding Path=RawIsFakeCombatSkill, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(293, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(295);
                                                    builder12.AddAttribute(296, "Column", 1);
                                                    builder12.AddAttribute(297, "Row", 6);
                                                    builder12.AddAttribute(298, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(299);
                                                        builder13.AddAttribute(300, "TextBinding", "{Binding Path=RawIsFakeCombatSkill, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                        builder13.AddAttribute(301, "TextWrap", true);
                                                        builder13.AddAttribute(302, "Id", 3148);
                                                        builder13.AddAttribute(303, "VisibilityBinding", "{Binding Path=RawIsFakeCombatSkill, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(304, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(306);
                                                    builder12.AddAttribute(307, "Column", 0);
                                                    builder12.AddAttribute(308, "Row", 7);
                                                    builder12.AddAttribute(309, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 7 applies the flag pattern to
                                                        // RawIsUmbrellaSkill.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(310);
                                                        builder13.AddAttribute(311, "Text", "Umbrella Skill:");
                                                        builder13.AddAttribute(312, "TextWrap", true);
                                                        builder13.AddAttribute(313, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(314, "Id", 3149);
                                                        builder13.AddAttribute(315, "VisibilityBinding", "{Binding Path=RawIsUmbrellaSkill, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(316, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(318);
                                                    builder12.AddAttribute(319, "Column", 1);
                                                    builder12.AddAttribute(320, "Row", 7);
                                                    builder12.AddAttribute(321, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(322);
                                                        builder13.AddAttribute(323, "TextBinding", "{Binding Path=RawIsUmbrellaSkill, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                        builder13.AddAttribute(324, "TextWrap", true);
                                                        builder13.AddAttribute(325, "Id", 3150);
                                                        builder13.AddAttribute(326, "VisibilityBinding", "{Binding Path=RawIsUmbrellaSkill, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(327, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(329);
                                                    builder12.AddAttribute(330, "Column", 0);
                                                    builder12.AddAttribute(331, "Row", 8);
                                                    builder12.AddAttribute(332, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 8, the last flag row, is bound to
                                                        // RawHideWhenZero.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(333);
                                                        builder13.AddAttribute(334, "Text", "Hide When Zero:");
                                                        builder13.AddAttribute(335, "TextWrap", true);
                                                        builder13.AddAttribute(336, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(337, "Id", 3151);
                                                        builder13.AddAttribute(338, "VisibilityBinding", "{Binding Path=RawHideWhenZero, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(339, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(341);
                                                    builder12.AddAttribute(342, "Column", 1);
                                                    builder12.AddAttribute(343, "Row", 8);
                                                    builder12.AddAttribute(344, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(345);
                                                        builder13.AddAttribute(346, "TextBinding", "{Binding Path=RawHideWhenZero, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                        builder13.AddAttribute(347, "TextWrap", true);
                                                        builder13.AddAttribute(348, "Id", 3152);
                                                        builder13.AddAttribute(349, "VisibilityBinding", "{Binding Path=RawHideWhenZero, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(350, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(352);
                                                    builder12.AddAttribute(353, "Column", 0);
                                                    builder12.AddAttribute(354, "Row", 9);
                                                    builder12.AddAttribute(355, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 9 is a list shown as text rather than as an
                                                        // items control. Its caption's visibility uses
                                                        // convZeroToObject, like the other list rows.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(356);
                                                        builder13.AddAttribute(357, "Text", "Recipe Ingredient Keywords:");
                                                        builder13.AddAttribute(358, "TextWrap", true);
                                                        builder13.AddAttribute(359, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(360, "Id", 3153);
                                                        builder13.AddAttribute(361, "VisibilityBinding", "{Binding Path=RecipeIngredientKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(362, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(364);
                                                    builder12.AddAttribute(365, "Column", 1);
                                                    builder12.AddAttribute(366, "Row", 9);
                                                    builder12.AddAttribute(367, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(368);
                                                        // The keyword list is turned into one text value by
                                                        // convEnumToText. The converter parameter is an
                                                        // x:Static reference to TextMaps.ItemKeywordTextMap
                                                        // in the PgObjects assembly, so the wording comes
                                                        // from that map and not from the enum names.
                                                        builder13.AddAttribute(369, "TextBinding", "{Binding Path=RecipeIngredientKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                                                        builder13.AddAttribute(370, "TextWrap", true);
                                                        builder13.AddAttribute(371, "Id", 3154);
                                                        builder13.AddAttribute(372, "VisibilityBinding", "{Binding Path=RecipeIngredientKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(373, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(375);
                                                    builder12.AddAttribute(376, "Column", 0);
                                                    builder12.AddAttribute(377, "Row", 10);
                                                    builder12.AddAttribute(378, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 10's caption shows only as convNullToObject
                                                        // allows for RawGuestLevelCap.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(379);
                                                        builder13.AddAttribute(380, "Text", "Guest Level Cap:");
                                                        builder13.AddAttribute(381, "TextWrap", true);
                                                        builder13.AddAttribute(382, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(383, "Id", 3155);
                                                        builder13.AddAttribute(384, "VisibilityBinding", "{Binding Path=RawGuestLevelCap, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(385, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(387);
                                                    builder12.AddAttribute(388, "Column", 1);
                                                    builder12.AddAttribute(389, "Row", 10);
                                                    builder12.AddAttribute(390, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(391);
                                                        // The cap value is bound with no converter, so the
                                                        // number is displayed exactly as the binding formats
                                                        // RawGuestLevelCap.
                                                        builder13.AddAttribute(392, "TextBinding", "{Binding Path=RawGuestLevelCap}");
                                                        builder13.AddAttribute(393, "TextWrap", true);
                                                        builder13.AddAttribute(394, "Id", 3156);
                                                        builder13.AddAttribute(395, "VisibilityBinding", "{Binding Path=RawGuestLevelCap, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(396, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(398);
                                                    builder12.AddAttribute(399, "Column", 0);
                                                    builder12.AddAttribute(400, "Row", 11);
                                                    builder12.AddAttribute(401, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 11 shows ReportList, hidden through
                                                        // convZeroToObject like the other list rows.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(402);
                                                        builder13.AddAttribute(403, "Text", "Reports:");
                                                        builder13.AddAttribute(404, "TextWrap", true);
                                                        builder13.AddAttribute(405, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(406, "Id", 3157);
                                                        builder13.AddAttribute(407, "VisibilityBinding", "{Binding Path=ReportList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(408, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(410);
                                                    builder12.AddAttribute(411, "Column", 1);
                                                    builder12.AddAttribute(412, "Row", 11);
                                                    builder12.AddAttribute(413, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // This items control sets no ItemTemplate attribute,
                                                        // unlike the two skill-list controls above, so its
                                                        // entries are rendered however the control handles
                                                        // items without a named template.
                                                        builder13.OpenComponent<WpfControls.ItemsControlElement<object>>(414);
                                                        builder13.AddAttribute(415, "ItemsSourceBinding", "{Binding Path=ReportList}");
                                                        builder13.AddAttribute(416, "Id", 3158);
                                                        builder13.AddAttribute(417, "VisibilityBinding", "{Binding Path=ReportList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(418, "Margin", "5,0,0,10");
                                                        builder13.AddAttribute(419, "ChildContent", (RenderFragment)(builder14 =>
                                                        {
                                                            builder14.OpenComponent<ItemsControlContent<object>>(420);
                                                            builder14.CloseComponent();
                                                        }));
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(422);
                                                    builder12.AddAttribute(423, "Column", 0);
                                                    builder12.AddAttribute(424, "Row", 12);
                                                    builder12.AddAttribute(425, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 12's caption is hidden through
                                                        // convNullToObject on XpTable itself, not on a Raw
                                                        // property.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(426);
                                                        builder13.AddAttribute(427, "Text", "Xp Table:");
                                                        builder13.AddAttribute(428, "TextWrap", true);
                                                        builder13.AddAttribute(429, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(430, "Id", 3159);
                                                        builder13.AddAttribute(431, "VisibilityBinding", "{Binding Path=XpTable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(432, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(434);
                                                    builder12.AddAttribute(435, "Column", 1);
                                                    builder12.AddAttribute(436, "Row", 12);
                                                    builder12.AddAttribute(437, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // The XP table value is a popup button rather than
                                                        // text. It is left-aligned within its cell, and its
                                                        // button is aligned right according to the
                                                        // ButtonAlignment attribute.
                                                        builder13.OpenComponent<CustomControls.PopupButton>(438);
                                                        // The button header binds to XpTable.AsEnum and
                                                        // converts it through the XpTableEnumTextMap static
                                                        // text map. The header therefore shows mapped text
                                                        // for the table's enum value.
                                                        builder13.AddAttribute(439, "HeaderBinding", "{Binding Path=XpTable.AsEnum, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.XpTableEnumTextMap}}");
                                                        // Content is given as the string "{Binding}" through
                                                        // a plain Content attribute, and the popup body uses
                                                        // the SkillXpTable template.
                                                        builder13.AddAttribute(440, "Content", "{Binding}");
                                                        builder13.AddAttribute(441, "ContentTemplate", "SkillXpTable");
                                                        builder13.AddAttribute(442, "ButtonAlignment", "Right");
                                                        builder13.AddAttribute(443, "Id", 3160);
                                                        builder13.AddAttribute(444, "VisibilityBinding", "{Binding Path=XpTable, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(445, "HorizontalAlignment", HorizontalAlignment.Left);
                                                        builder13.AddAttribute(446, "Margin", "5,0,0,10");
                                                        builder13.AddAttribute(447, "ChildContent", (RenderFragment)(builder14 =>
                                                        {
                                                            // The popup button's child content declares its two
                                                            // parts in order, a ButtonPart and then a PopupPart,
                                                            // neither with attributes of its own.
                                                            builder14.OpenComponent<ButtonPart>(448);
                                                            builder14.CloseComponent();
                                                            builder14.OpenComponent<PopupPart>(450);
                                                            builder14.CloseComponent();
                                                        }));
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(452);
                                                    builder12.AddAttribute(453, "Column", 0);
                                                    builder12.AddAttribute(454, "Row", 13);
                                                    builder12.AddAttribute(455, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        // Row 13, the last row, covers RawMaxBonusLevels
                                                        // with the same null-based visibility as row 10.
                                                        builder13.OpenComponent<WpfControls.TextBlock>(456);
                                                        builder13.AddAttribute(457, "Text", "Max Bonus Levels:");
                                                        builder13.AddAttribute(458, "TextWrap", true);
                                                        builder13.AddAttribute(459, "TextAlignment", TextAlignment.Right);
                                                        builder13.AddAttribute(460, "Id", 3161);
                                                        builder13.AddAttribute(461, "VisibilityBinding", "{Binding Path=RawMaxBonusLevels, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(462, "Margin", "0,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                    builder12.OpenComponent<GridContent>(464);
                                                    builder12.AddAttribute(465, "Column", 1);
                                                    builder12.AddAttribute(466, "Row", 13);
                                                    builder12.AddAttribute(467, "ChildContent", (RenderFragment)(builder13 =>
                                                    {
                                                        builder13.OpenComponent<WpfControls.TextBlock>(468);
                                                        // As with the guest level cap, the value is bound
                                                        // raw, with no converter, so it appears exactly as
                                                        // the binding formats it.
                                                        builder13.AddAttribute(469, "TextBinding", "{Binding Path=RawMaxBonusLevels}");
                                                        builder13.AddAttribute(470, "TextWrap", true);
                                                        builder13.AddAttribute(471, "Id", 3162);
                                                        builder13.AddAttribute(472, "VisibilityBinding", "{Binding Path=RawMaxBonusLevels, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                        builder13.AddAttribute(473, "Margin", "5,0,0,10");
                                                        builder13.CloseComponent();
                                                    }));
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                            // Column 1 of the body grid holds the advancement list
                                            // beside the property grid, in the same single row.
                                            builder10.OpenComponent<GridContent>(475);
                                            builder10.AddAttribute(476, "Column", 1);
                                            builder10.AddAttribute(477, "ChildContent", (RenderFragment)(builder11 =>
                                            {
                                                // The list view is bound to SkillAdvancementList. It
                                                // is generic over object, like the items controls.
                                                builder11.OpenComponent<WpfControls.ListViewElement<object>>(478);
                                                builder11.AddAttribute(479, "ItemsSourceBinding", "{Binding Path=SkillAdvancementList}");
                                                // Selection is turned off, so the rows work as a
                                                // read-only table.
                                                builder11.AddAttribute(480, "IsSelectable", false);
                                                builder11.AddAttribute(481, "Id", 3163);
                                                builder11.AddAttribute(482, "Margin", "0,0,0,10");
                                                builder11.AddAttribute(483, "GridViewColumns", (RenderFragment)(builder12 =>
                                                {
                                                    // The Level column is fixed at 60 wide and picks its
                                                    // cell template through the selLevelCellTemplate
                                                    // selector, so each row's cell look depends on what
                                                    // that selector returns for the row's item.
                                                    builder12.OpenComponent<WpfControls.GridViewColumn>(484);
                                                    builder12.AddAttribute(485, "Header", "Level");
                                                    builder12.AddAttribute(486, "Width", 60d);
                                                    builder12.AddAttribute(487, "CellTemplateSelector", "selLevelCellTemplate");
                                                    builder12.CloseComponent();
                                                    // The Reward column sets only a header and no Width
                                                    // or template, so its size and cell content fall
                                                    // back to the list view's defaults.
                                                    builder12.OpenComponent<WpfControls.GridViewColumn>(489);
                                                    builder12.AddAttribute(490, "Header", "Reward");
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.AddAttribute(491, "Content", (RenderFragment)(builder12 =>
                                                {
                                                    // The list view content is a single empty
                                                    // ListViewContent. Rows come from
                                                    // ItemsSourceBinding, not from this fragment.
                                                    builder12.OpenComponent<ListViewContent<object>>(492);
                                                    builder12.CloseComponent();
                                                }));
                                                builder11.CloseComponent();
                                            }));
                                            builder10.CloseComponent();
                                        }));
                                        builder9.CloseComponent();
                                    }));
                                    builder8.CloseComponent();
                                    // Final Dock None entry of the body chain, opened after the
                                    // Top entry's container closes. IsLast on its container makes
                                    // it the last item of the body panel.
                                    builder8.OpenComponent<DockPanelContent>(494);
                                    builder8.AddAttribute(495, "Dock", "None");
                                    builder8.AddAttribute(496, "ChildContent", (RenderFragment)(builder9 =>
                                    {
                                        builder9.OpenComponent<DockPanelContainer>(497);
                                        builder9.AddAttribute(498, "IsLast", true);
                                        builder9.AddAttribute(499, "ChildContent", (RenderFragment)(builder10 =>
                                        {
                                            // The content control is bound to the whole
                                            // DataContext through "{Binding}" with no path. The
                                            // LinkListTemplate template decides what it renders
                                            // from the skill object.
                                            builder10.OpenComponent<WpfControls.ContentControl>(500);
                                            builder10.AddAttribute(501, "ContentBinding", "{Binding}");
                                            builder10.AddAttribute(502, "ContentTemplate", "LinkListTemplate");
                                            builder10.AddAttribute(503, "Id", 3164);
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
        // This closes the CascadingValue opened at the start. Each nested fragment closes what it
        // opened before returning, so the tree stays balanced at every level.
        builder.CloseComponent();
    }
    #endregion
}
