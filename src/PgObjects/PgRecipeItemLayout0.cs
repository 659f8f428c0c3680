/*
 * Renders one recipe entry as a tree of WPF-style layout elements inside a Blazor component, and
 * connects that component to a parent layout. OnInitialized gets the data context from
 * BindingTree.InitLayout before the first render. BuildRenderTree wraps Body and the element tree
 * in a CascadingValue that carries this component. The tree shows a bullet, either a templated
 * item or an icon, popup and description, then an optional stack size, three optional percentage
 * lines and an optional attunement note. Child elements report back through AddChild and
 * NotifyChildLoaded. After the first render, the component attaches itself to whatever parent
 * SetParent stored, and nothing is forwarded if no parent was set.
 */
namespace PgObjects
{
    using System.ComponentModel;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;

    #pragma warning disable 1591

    /// <summary>
    /// A layout component that is also a framework-element parent. It owns the data context, the
    /// parent link and the root panel for one recipe item. The three properties it exposes have
    /// private setters, so they change only through OnInitialized, SetParent and AddChild.
    /// </summary>
    public class PgRecipeItemLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Runs once before the first BuildRenderTree in the Blazor lifecycle. The data context is
        /// therefore in place before any binding string in the tree is handed to an element.
        /// </summary>
        protected override void OnInitialized()
        {
            object __b_dataContext;
            // The data context comes only from this out argument. The component declares no
            // parameter for it, so InitLayout is the single source of DataContext.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out __b_dataContext);
            // DataContext is assigned before base.OnInitialized, so anything the base call
            // triggers already sees the new value.
            this.DataContext = __b_dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// This is the only way Parent gets a value. If SetParent is never called, Parent stays
        /// null, and both the attach step in OnAfterRender and the load notification in
        /// NotifyChildLoaded are skipped without error.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// The base handler runs first. After that, the attach step happens only on the first
        /// render, so re-renders caused by later state changes do not register this layout with its
        /// parent again.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // The null-conditional call means a missing parent is a silent no-op. The parent
                // must be set before the first render completes, or this one-time attach is lost,
                // because later renders have firstRender false.
                this.Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Holds the layout parent given through SetParent. It is null until then, and every use in
        /// this class guards against that.
        /// </summary>
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }

        /// <summary>
        /// Holds the object that InitLayout produced during initialization. The binding strings in
        /// the render tree are paths, such as Item_Key or Description, meant to resolve against
        /// such a context.
        /// </summary>
        public object DataContext { get; private set; }

        /// <summary>
        /// Holds the last child passed to AddChild, if that child is a PanelElement, and null
        /// otherwise.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Name lookup does not search the rendered tree. For every name, including null or empty,
        /// the out value is set to null and false is returned, so callers always get the not-found
        /// result.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel. With several calls, the last child wins. A child that is
        /// not a PanelElement makes the as-cast yield null and clears RootPanel rather than keeping
        /// an earlier panel.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        /// <summary>
        /// The child argument is ignored. Any child reporting that it has loaded causes the parent
        /// to be told that this whole layout has loaded, so several children mean several
        /// notifications.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Passes this layout, not the child, to the parent. Without a parent the notification
            // is dropped.
            this.Parent?.NotifyLayoutLoaded(this);
        }

        #pragma warning disable 1998
        /// <summary>
        /// Builds the element tree with literal sequence numbers that rise in source order from 0
        /// to 202. Blazor's diffing matches frames by these numbers, so each number must stay tied
        /// to its position. Every OpenComponent is paired with a CloseComponent in the same lambda,
        /// and an unbalanced pair would corrupt the frame tree.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Sequence numbers 0, 1 and 2 are passed in for the CascadingValue frame and its Value
            // and ChildContent attributes. Its value is this component, so any descendant that
            // declares a matching cascading parameter can reach the layout.
            __Blazor.PgObjects.PgRecipeItemLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
                // Body, the content supplied by whatever uses this layout, is rendered first
                // inside the cascading value, ahead of the recipe-item tree.
                __builder2.AddContent(3, Body);
                // Whitespace between Body and the dock panel is kept as its own markup frame with
                // its own sequence number.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The outer dock panel sets LastChildFill to false, so its last child is not
                // stretched to take the remaining space.
                __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
                __builder2.AddAttribute(6, "LastChildFill", false);
                // Each element receives a literal integer Id. The values run from 2905 to 2931 in
                // this tree without repeating, and they are passed through unchanged.
                __builder2.AddAttribute(7, "Id", 2905);
                __builder2.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(9);
                    // Everything for the recipe item sits in one DockPanelContent docked at the
                    // top. That content holds two containers: the main row and the attunement
                    // note.
                    __builder3.AddAttribute(10, "Dock", "Top");
                    __builder3.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // This first container sets no IsLast attribute, unlike the attunement
                        // container below it and the nested container further in.
                        __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(12);
                        __builder4.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::System.Windows.Controls.DockPanelElement>(14);
                            __builder5.AddAttribute(15, "Id", 2906);
                            __builder5.AddAttribute(16, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(17);
                                // The inner dock panel's single content is given the string "None"
                                // as its dock value, unlike the outer "Top".
                                __builder6.AddAttribute(18, "Dock", "None");
                                __builder6.AddAttribute(19, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(20);
                                    // IsLast true marks this as the only, and so last, container
                                    // in the inner dock panel.
                                    __builder7.AddAttribute(21, "IsLast", true);
                                    __builder7.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // A horizontal stack of two cells: a bullet on the left,
                                        // then a grid holding all item details.
                                        __builder8.OpenComponent<global::System.Windows.Controls.StackPanelElement>(23);
                                        __builder8.AddAttribute(24, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                        __builder8.AddAttribute(25, "Id", 2907);
                                        __builder8.AddAttribute(26, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(27);
                                            __builder9.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::System.Windows.Controls.TextBlock>(29);
                                                // The bullet is plain text with a 2-unit right
                                                // margin, separating it from the grid that follows.
                                                __builder10.AddAttribute(30, "Text", "•");
                                                __builder10.AddAttribute(31, "Id", 2908);
                                                __builder10.AddAttribute(32, "Margin", "0,0,2,0");
                                                __builder10.CloseComponent();
                                            }));
                                            __builder9.CloseComponent();
                                            __builder9.AddMarkupContent(33, "\r\n                            ");
                                            __builder9.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(34);
                                            __builder9.AddAttribute(35, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                // The details grid has two GridContent entries. The
                                                // first is a horizontal row showing the item itself,
                                                // optional popup and stack size. The second is a
                                                // nested grid, offset by a margin, with the
                                                // percentage lines.
                                                __builder10.OpenComponent<global::System.Windows.Controls.GridElement>(36);
                                                __builder10.AddAttribute(37, "Id", 2909);
                                                __builder10.AddAttribute(38, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(39);
                                                    __builder11.AddAttribute(40, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        // The item row is a horizontal stack of three cells:
                                                        // the templated item, the icon-and-description group
                                                        // and the stack-size group. Each cell's visibility
                                                        // is driven by its own binding.
                                                        __builder12.OpenComponent<global::System.Windows.Controls.StackPanelElement>(41);
                                                        __builder12.AddAttribute(42, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                        __builder12.AddAttribute(43, "Id", 2910);
                                                        __builder12.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(45);
                                                            __builder13.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::System.Windows.Controls.ContentControl>(47);
                                                                // Content comes from Item_Key passed through
                                                                // convKeyToObject, with ItemObjects as the converter
                                                                // parameter. The result is then displayed through
                                                                // the RecipeItemTemplate named in the next
                                                                // attribute.
                                                                __builder14.AddAttribute(48, "ContentBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                                                __builder14.AddAttribute(49, "ContentTemplate", "RecipeItemTemplate");
                                                                __builder14.AddAttribute(50, "Id", 2911);
                                                                // Visibility also depends on Item_Key through
                                                                // convNullToObject, here with the CollapsedVisible
                                                                // parameter. The sibling stack at 2912 uses the same
                                                                // path and converter with VisibleCollapsed instead,
                                                                // so one Item_Key value switches between the two.
                                                                __builder14.AddAttribute(51, "VisibilityBinding", "{Binding Path=Item_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                                __builder14.CloseComponent();
                                                            }));
                                                            __builder13.CloseComponent();
                                                            __builder13.AddMarkupContent(52, "\r\n                                                ");
                                                            __builder13.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(53);
                                                            __builder13.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                // This group is shown or hidden as a unit by the
                                                                // Item_Key binding. Its three cells are an icon, a
                                                                // popup button and a plain description.
                                                                __builder14.OpenComponent<global::System.Windows.Controls.StackPanelElement>(55);
                                                                __builder14.AddAttribute(56, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                                __builder14.AddAttribute(57, "Id", 2912);
                                                                // This binding mirrors the ContentControl's
                                                                // visibility binding above, differing only in the
                                                                // converter parameter.
                                                                __builder14.AddAttribute(58, "VisibilityBinding", "{Binding Path=Item_Key, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                                                                __builder14.AddAttribute(59, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(60);
                                                                    __builder15.AddAttribute(61, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.Image>(62);
                                                                        // The icon binding has no path, so the whole data
                                                                        // context goes to convExtractIcon. The image is
                                                                        // drawn at a fixed 32 by 32 with 5 units of right
                                                                        // margin.
                                                                        __builder16.AddAttribute(63, "SourceBinding", "{Binding Converter=convExtractIcon}");
                                                                        __builder16.AddAttribute(64, "Id", 2913);
                                                                        __builder16.AddAttribute(65, "Margin", "0,0,5,0");
                                                                        __builder16.AddAttribute(66, "Width", 32d);
                                                                        __builder16.AddAttribute(67, "Height", 32d);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(68, "\r\n                                                        ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(69);
                                                                    __builder15.AddAttribute(70, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        // The popup button shows Description as its header
                                                                        // and uses ItemKeyPopupTemplate for its content. Its
                                                                        // button is aligned to the right.
                                                                        __builder16.OpenComponent<global::CustomControls.PopupButton>(71);
                                                                        __builder16.AddAttribute(72, "HeaderBinding", "{Binding Path=Description}");
                                                                        // Unlike the neighbouring attributes named with a
                                                                        // Binding suffix, Content is given the text
                                                                        // "{Binding}" through a plain attribute.
                                                                        __builder16.AddAttribute(73, "Content", "{Binding}");
                                                                        __builder16.AddAttribute(74, "ContentTemplate", "ItemKeyPopupTemplate");
                                                                        __builder16.AddAttribute(75, "ButtonAlignment", "Right");
                                                                        __builder16.AddAttribute(76, "Id", 2914);
                                                                        // The popup's visibility comes from ItemKeyList
                                                                        // through convItemKeyListToObject with
                                                                        // CollapsedVisible. The description TextBlock at
                                                                        // 2915 uses the same path and converter with
                                                                        // VisibleCollapsed, so one ItemKeyList value decides
                                                                        // between popup and plain text.
                                                                        __builder16.AddAttribute(77, "VisibilityBinding", "{Binding Path=ItemKeyList, Converter=convItemKeyListToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                                        __builder16.AddAttribute(78, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder17) => {
                                                                            // The popup's child content is two empty parts: a
                                                                            // ButtonPart followed by a PopupPart. Each is opened
                                                                            // and closed without attributes.
                                                                            __builder17.OpenComponent<global::WpfLayout.Blazor.ButtonPart>(79);
                                                                            __builder17.CloseComponent();
                                                                            __builder17.AddMarkupContent(80, "\r\n                                                                ");
                                                                            __builder17.OpenComponent<global::WpfLayout.Blazor.PopupPart>(81);
                                                                            __builder17.CloseComponent();
                                                                        }));
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(82, "\r\n                                                        ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(83);
                                                                    __builder15.AddAttribute(84, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(85);
                                                                        // This description shows the same Description path
                                                                        // as the popup header, with text wrapping and a
                                                                        // 5-unit left margin. It is the counterpart chosen
                                                                        // when the popup is not.
                                                                        __builder16.AddAttribute(86, "TextBinding", "{Binding Path=Description}");
                                                                        __builder16.AddAttribute(87, "TextWrap", true);
                                                                        __builder16.AddAttribute(88, "Id", 2915);
                                                                        __builder16.AddAttribute(89, "VisibilityBinding", "{Binding Path=ItemKeyList, Converter=convItemKeyListToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                                                                        __builder16.AddAttribute(90, "Margin", "5,0,0,0");
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                }));
                                                                __builder14.CloseComponent();
                                                            }));
                                                            __builder13.CloseComponent();
                                                            __builder13.AddMarkupContent(91, "\r\n                                                ");
                                                            __builder13.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(92);
                                                            __builder13.AddAttribute(93, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::System.Windows.Controls.StackPanelElement>(94);
                                                                __builder14.AddAttribute(95, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                                __builder14.AddAttribute(96, "Id", 2916);
                                                                // The stack-size group depends on RawStackSize
                                                                // through convIntGreaterThanOne, which has no
                                                                // converter parameter. It is centred vertically and
                                                                // set 5 units in from the left.
                                                                __builder14.AddAttribute(97, "VisibilityBinding", "{Binding Path=RawStackSize, Converter=convIntGreaterThanOne}");
                                                                __builder14.AddAttribute(98, "VerticalAlignment", global::WpfLayout.Blazor.VerticalAlignment.Center);
                                                                __builder14.AddAttribute(99, "Margin", "5,0,0,0");
                                                                __builder14.AddAttribute(100, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(101);
                                                                    __builder15.AddAttribute(102, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(103);
                                                                        // The three text blocks read as one label. With
                                                                        // StackSize showing 3, they render "(x", "3" and ")"
                                                                        // side by side with no margins, giving "(x3)".
                                                                        __builder16.AddAttribute(104, "Text", "(x");
                                                                        __builder16.AddAttribute(105, "Id", 2917);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(106, "\r\n                                                        ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(107);
                                                                    __builder15.AddAttribute(108, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(109);
                                                                        // The displayed number comes from StackSize, while
                                                                        // visibility uses RawStackSize, so the text and the
                                                                        // show-or-hide test read different properties.
                                                                        __builder16.AddAttribute(110, "TextBinding", "{Binding Path=StackSize}");
                                                                        __builder16.AddAttribute(111, "TextWrap", true);
                                                                        __builder16.AddAttribute(112, "Id", 2918);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(113, "\r\n                                                        ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(114);
                                                                    __builder15.AddAttribute(115, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(116);
                                                                        __builder16.AddAttribute(117, "Text", ")");
                                                                        __builder16.AddAttribute(118, "Id", 2919);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                }));
                                                                __builder14.CloseComponent();
                                                            }));
                                                            __builder13.CloseComponent();
                                                        }));
                                                        __builder12.CloseComponent();
                                                    }));
                                                    __builder11.CloseComponent();
                                                    __builder11.AddMarkupContent(119, "\r\n                                        ");
                                                    __builder11.OpenComponent<global::WpfLayout.Blazor.GridContent>(120);
                                                    __builder11.AddAttribute(121, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        // The second grid entry is pushed 35 units from the
                                                        // left and 16 from the top. It holds three optional
                                                        // lines, each in its own GridContent.
                                                        __builder12.OpenComponent<global::System.Windows.Controls.GridElement>(122);
                                                        __builder12.AddAttribute(123, "Id", 2920);
                                                        __builder12.AddAttribute(124, "Margin", "35,16,0,0");
                                                        __builder12.AddAttribute(125, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::WpfLayout.Blazor.GridContent>(126);
                                                            __builder13.AddAttribute(127, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::System.Windows.Controls.StackPanelElement>(128);
                                                                __builder14.AddAttribute(129, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                                __builder14.AddAttribute(130, "Id", 2921);
                                                                // Each of the three lines is guarded by a
                                                                // Raw-prefixed property through convNullToObject
                                                                // with CollapsedVisible, while its text comes from
                                                                // the matching property without the prefix. Here,
                                                                // RawPercentChance controls visibility and
                                                                // PercentChance supplies the number.
                                                                __builder14.AddAttribute(131, "VisibilityBinding", "{Binding Path=RawPercentChance, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                                __builder14.AddAttribute(132, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(133);
                                                                    __builder15.AddAttribute(134, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(135);
                                                                        __builder16.AddAttribute(136, "TextBinding", "{Binding Path=PercentChance}");
                                                                        __builder16.AddAttribute(137, "TextWrap", true);
                                                                        __builder16.AddAttribute(138, "Id", 2922);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(139, "\r\n                                                            ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(140);
                                                                    __builder15.AddAttribute(141, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(142);
                                                                        // The suffix follows the bound number directly. A
                                                                        // PercentChance shown as 50 reads "50% chance to
                                                                        // obtain".
                                                                        __builder16.AddAttribute(143, "Text", "% chance to obtain");
                                                                        __builder16.AddAttribute(144, "Id", 2923);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                }));
                                                                __builder14.CloseComponent();
                                                            }));
                                                            __builder13.CloseComponent();
                                                            __builder13.AddMarkupContent(145, "\r\n                                                    ");
                                                            __builder13.OpenComponent<global::WpfLayout.Blazor.GridContent>(146);
                                                            __builder13.AddAttribute(147, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::System.Windows.Controls.StackPanelElement>(148);
                                                                __builder14.AddAttribute(149, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                                __builder14.AddAttribute(150, "Id", 2924);
                                                                // Same pattern as the line above: RawChanceToConsume
                                                                // decides visibility and ChanceToConsume supplies
                                                                // the text.
                                                                __builder14.AddAttribute(151, "VisibilityBinding", "{Binding Path=RawChanceToConsume, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                                __builder14.AddAttribute(152, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(153);
                                                                    __builder15.AddAttribute(154, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(155);
                                                                        __builder16.AddAttribute(156, "TextBinding", "{Binding Path=ChanceToConsume}");
                                                                        __builder16.AddAttribute(157, "TextWrap", true);
                                                                        __builder16.AddAttribute(158, "Id", 2925);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(159, "\r\n                                                            ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(160);
                                                                    __builder15.AddAttribute(161, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(162);
                                                                        // A ChanceToConsume shown as 20 reads "20% chance to
                                                                        // consume".
                                                                        __builder16.AddAttribute(163, "Text", "% chance to consume");
                                                                        __builder16.AddAttribute(164, "Id", 2926);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                }));
                                                                __builder14.CloseComponent();
                                                            }));
                                                            __builder13.CloseComponent();
                                                            __builder13.AddMarkupContent(165, "\r\n                                                    ");
                                                            __builder13.OpenComponent<global::WpfLayout.Blazor.GridContent>(166);
                                                            __builder13.AddAttribute(167, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::System.Windows.Controls.StackPanelElement>(168);
                                                                __builder14.AddAttribute(169, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                                                __builder14.AddAttribute(170, "Id", 2927);
                                                                // RawDurabilityConsumed decides visibility. Unlike
                                                                // the two lines above, the text here starts with a
                                                                // fixed word, and the bound value sits in the
                                                                // middle.
                                                                __builder14.AddAttribute(171, "VisibilityBinding", "{Binding Path=RawDurabilityConsumed, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                                __builder14.AddAttribute(172, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(173);
                                                                    __builder15.AddAttribute(174, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(175);
                                                                        __builder16.AddAttribute(176, "Text", "Consumes");
                                                                        __builder16.AddAttribute(177, "Id", 2928);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(178, "\r\n                                                            ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(179);
                                                                    __builder15.AddAttribute(180, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(181);
                                                                        __builder16.AddAttribute(182, "TextBinding", "{Binding Path=DurabilityConsumed}");
                                                                        __builder16.AddAttribute(183, "TextWrap", true);
                                                                        __builder16.AddAttribute(184, "Id", 2929);
                                                                        // Only the middle number carries a 5-unit left
                                                                        // margin, so the gap after "Consumes" is spacing,
                                                                        // not a space character. A DurabilityConsumed shown
                                                                        // as 10 displays as "Consumes", then a gap, then
                                                                        // "10% Durability".
                                                                        __builder16.AddAttribute(185, "Margin", "5,0,0,0");
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                    __builder15.AddMarkupContent(186, "\r\n                                                            ");
                                                                    __builder15.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(187);
                                                                    __builder15.AddAttribute(188, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder16) => {
                                                                        __builder16.OpenComponent<global::System.Windows.Controls.TextBlock>(189);
                                                                        __builder16.AddAttribute(190, "Text", "% Durability");
                                                                        __builder16.AddAttribute(191, "Id", 2930);
                                                                        __builder16.CloseComponent();
                                                                    }));
                                                                    __builder15.CloseComponent();
                                                                }));
                                                                __builder14.CloseComponent();
                                                            }));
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
                        // Whitespace before the second container is kept as its own markup frame,
                        // at sequence 192.
                        __builder4.AddMarkupContent(192, "\r\n        ");
                        __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(193);
                        // This second container in the top-docked content is marked IsLast, and it
                        // follows the container holding the whole item row.
                        __builder4.AddAttribute(194, "IsLast", true);
                        __builder4.AddAttribute(195, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::System.Windows.Controls.TextBlock>(196);
                            // A bold, wrapping note with a 7-unit left margin. Its visibility
                            // depends on RawAttuneToCrafter through convNullToObject with
                            // CollapsedVisible, the same guard pattern used by the percentage
                            // lines.
                            __builder5.AddAttribute(197, "Text", "Attuned to crafter");
                            __builder5.AddAttribute(198, "FontWeight", "Bold");
                            __builder5.AddAttribute(199, "TextWrap", true);
                            __builder5.AddAttribute(200, "Id", 2931);
                            __builder5.AddAttribute(201, "VisibilityBinding", "{Binding Path=RawAttuneToCrafter, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                            __builder5.AddAttribute(202, "Margin", "7,0,0,0");
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            });
        }
        #pragma warning restore 1998
    }
}

    namespace __Blazor.PgObjects.PgRecipeItemLayout0
    {
        /// <summary>
        /// Holds the helper that opens the CascadingValue. Writing the call as a generic method
        /// lets C# infer TValue from the argument, so the cascading value's type comes from the
        /// argument passed in BuildRenderTree.
        /// </summary>
        internal static class TypeInference
        {
            /// <summary>
            /// The caller supplies all three sequence numbers: seq for the component frame, then
            /// __seq0 and __seq1 for its two attributes. The frames therefore keep the numbers
            /// chosen at the call site, 0, 1 and 2 here.
            /// </summary>
            public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
            {
                // Opens a CascadingValue closed over the inferred TValue. With the argument used
                // in BuildRenderTree, that type is PgRecipeItemLayout0.
                __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
                // Value is set before ChildContent, matching the ascending sequence numbers passed
                // in. Every descendant rendered by the fragment sees this value.
                __builder.AddAttribute(__seq0, "Value", __arg0);
                __builder.AddAttribute(__seq1, "ChildContent", __arg1);
                // Closing here keeps the open and close pair inside the helper, so the caller's
                // builder is back at the same depth when the call returns.
                __builder.CloseComponent();
            }
        }
    }
    #pragma warning restore 1591
