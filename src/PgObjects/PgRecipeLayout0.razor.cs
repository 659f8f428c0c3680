/*
 * Renders a recipe's details as a Blazor layout component whose markup is a nested tree of
 * WPF-style panels, text blocks, links and lists, each fed by binding strings. OnInitialized gets
 * the data context from BindingTree.InitLayout before the first BuildRenderTree. BuildRenderTree
 * then wraps the layout's Body and the panel tree in a CascadingValue holding this instance. After
 * the first render the layout attaches itself to Parent, which must already be set through
 * SetParent. AddChild records the root panel, NotifyChildLoaded forwards each child load to
 * Parent, and TypeInference builds the CascadingValue with an inferred type argument.
 */
namespace PgObjects
{
    using System.Windows;
    using Microsoft.AspNetCore.Components;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using WpfLayout.Blazor;

    /// <summary>
    /// Plays two roles at once: a layout (ILayout) that a parent attaches and is told about, and a
    /// parent (IFrameworkElementParent) that elements report to. It holds three pieces of state,
    /// all with private setters, so only the methods in this class change them. DataContext is set
    /// once in OnInitialized. Parent is replaced on each SetParent call. RootPanel is replaced on
    /// each AddChild call. Descendants can reach this instance because BuildRenderTree cascades it
    /// to them.
    /// </summary>
    public class PgRecipeLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Blazor runs OnInitialized before the first BuildRenderTree, so DataContext already holds
        /// the value from InitLayout when the element tree below is first built. InitLayout
        /// receives this instance and hands the context back through an out parameter. Whatever it
        /// returns, null included, is stored as is; nothing here checks or replaces it.
        /// OnInitialized runs once per component instance, so DataContext is not refreshed by later
        /// renders.
        /// </summary>
        protected override void OnInitialized()
        {
            // InitLayout is given this layout while DataContext still holds its default null,
            // because the assignment only happens on the next statement. Code that InitLayout
            // calls and that reads DataContext through this instance therefore sees null, not the
            // new context.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out var dc);
            this.DataContext = dc;

            // The base call comes after DataContext is assigned. Any work LayoutComponentBase does
            // during initialization therefore runs with the context already in place.
            base.OnInitialized();
        }

        /// <summary>
        /// Stores the parent that the layout reports to. It may be called any number of times, and
        /// the last parent wins. Timing matters: OnAfterRender only attaches on the first render.
        /// If SetParent has not run by then, Parent is null at that moment and the attach call is
        /// skipped, and no later render repeats it.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Attaches this layout to its parent once, after the first render has built the element
        /// tree. Later renders pass firstRender as false and do nothing beyond the base call.
        /// Example: SetParent(p), then the first render, gives one p.SetAttachedLayout(this). A
        /// second render makes no further call, even if SetParent was called again in between with
        /// a different parent.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // With Parent still null, the null-conditional call does nothing and the layout
                // stays unattached; no exception is raised.
                this.Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Null until SetParent runs. OnAfterRender and NotifyChildLoaded read it and skip their
        /// calls while it is null, so a layout without a parent still renders but sends no
        /// notifications.
        /// </summary>
        public WpfLayout.Blazor.ILayoutParent Parent
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds the context object that BindingTree.InitLayout returned during OnInitialized. The
        /// setter is private and only OnInitialized assigns it, so other code can read the value
        /// but not replace it.
        /// </summary>
        public object DataContext
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds the PanelElement most recently passed to AddChild. It is null before any AddChild
        /// call, and also after a call whose argument was not a PanelElement.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel
        {
            get;
            private set;
        }

        /// <summary>
        /// Finds no child for any name. The out parameter is always set to null and the result is
        /// always false, whatever name is passed, including null or an empty string. A caller
        /// searching for a named element through this layout therefore always gets the not-found
        /// branch.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Keeps only a child that is a PanelElement. The as-cast yields null for any other
        /// FrameworkElement and for a null argument. Each call overwrites the previous value, so
        /// after AddChild(panelA) then AddChild(panelB) only panelB remains. After AddChild(panelA)
        /// then AddChild(textBlock), RootPanel becomes null.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        /// <summary>
        /// Turns any child's load into a notice that the whole layout has loaded. The child
        /// argument is not inspected, and the parent is told about this layout instead. There is no
        /// deduplication: three child loads give three NotifyLayoutLoaded calls to the parent. With
        /// no parent set, the call does nothing.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            this.Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Describes the whole view as Blazor render frames. The integer first argument of every
        /// builder call is a sequence number, running here from 0 to 1012. Blazor's diffing pairs
        /// old and new frames by these numbers, so they must stay constant per call site and
        /// increase in code order; reusing or reordering them makes the diff match the wrong
        /// frames. Attributes must directly follow their OpenComponent, and each OpenComponent
        /// needs a CloseComponent on the same builder before its fragment returns.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Wraps everything in a CascadingValue whose Value is this layout, with sequence
            // numbers 0, 1 and 2 for the component, its Value and its ChildContent. Descendants
            // that declare a cascading parameter the layout's type is assignable to receive this
            // instance. The helper call lets the type argument be inferred from this rather than
            // written out. Inside the cascade, Body comes first and the panel tree follows it.
            __Blazor.PgObjects.PgRecipeLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
                // Body is the content that whatever uses this layout supplies through
                // LayoutComponentBase. It is placed before the panel tree, so in the render tree
                // that content precedes every panel below.
                __builder2.AddContent(3, Body);
                // The line breaks between Body and the panel become a markup frame of their own
                // with sequence number 4. Because every later sequence number is a fixed literal,
                // removing this frame would not renumber anything after it.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Outermost panel (Id 2745). Its parts form a chain: a DockPanelContent holds its
                // own container and, inside the same child content, the next DockPanelContent.
                // Every dock panel in this tree uses this shape. Each chain ends with a part whose
                // Dock is None and whose container has IsLast set to true, and no earlier
                // container sets IsLast. Here the chain has two parts: the header, docked Top, and
                // the body, which is the last part.
                __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
                // Element components in this tree each get a distinct Id. The values run
                // consecutively from 2745 to 2823 in the order the elements appear. Wrapper parts
                // such as DockPanelContent, DockPanelContainer, GridContent, StackPanelContent and
                // the row and column definitions take no Id.
                __builder2.AddAttribute(6, "Id", (object)2745);
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // First part of panel 2745, docked Top. Its child content holds two things in
                    // order: the container for the header, and the Dock None part that carries the
                    // body. The body part is therefore nested inside this part rather than placed
                    // beside it.
                    __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Container for the header panel 2746. It sets no IsLast because another
                        // part follows it in the same chain of panel 2745.
                        __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Header panel (Id 2746). It is a two-part chain: the icon docked
                            // Left, then the title as its last part.
                            __builder5.OpenComponent<global::System.Windows.Controls.DockPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", (object)2746);
                            // HorizontalAlignment is passed as a boxed enum value, while
                            // FontWeight further down is given as the string "Bold". The attribute
                            // value types differ per component parameter, and neither is converted
                            // here.
                            __builder5.AddAttribute(15, "HorizontalAlignment", (object)HorizontalAlignment.Center);
                            // Margins use the WPF Thickness string order: left, top, right,
                            // bottom. "0,10,0,0" puts 10 units above the header and none on the
                            // other sides.
                            __builder5.AddAttribute(16, "Margin", "0,10,0,0");
                            __builder5.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(18);
                                // The icon part docks Left inside panel 2746, ahead of the title
                                // part that follows in the chain.
                                __builder6.AddAttribute(19, "Dock", "Left");
                                __builder6.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(21);
                                    __builder7.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Icon image, fixed at 64 by 64. Its source comes from a
                                        // binding rather than a URI: the recipe's ObjectIconId
                                        // passed through the converter named convIdToImageSource.
                                        // VerticalAlignment Top aligns the icon to the top of the
                                        // header row when the title beside it is taller than 64
                                        // units.
                                        __builder8.OpenComponent<global::System.Windows.Controls.Image>(23);
                                        // The binding is a plain string, so the C# compiler checks
                                        // neither the path nor the converter name. A misspelling
                                        // compiles, and it can only surface where the string is
                                        // interpreted. The same holds for every binding string in
                                        // this method.
                                        __builder8.AddAttribute(24, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                                        __builder8.AddAttribute(25, "Id", (object)2747);
                                        __builder8.AddAttribute(26, "VerticalAlignment", (object)VerticalAlignment.Top);
                                        // Width and Height are double literals (64d), while the
                                        // font sizes further down are int literals (18). Each
                                        // value is boxed as object before it reaches the
                                        // component.
                                        __builder8.AddAttribute(27, "Width", (object)64d);
                                        __builder8.AddAttribute(28, "Height", (object)64d);
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(29, "\r\n                    ");
                                    // Last part of panel 2746 (Dock None, with IsLast on its
                                    // container). It holds the title panel, and like every later
                                    // part it is nested in the child content of the part before
                                    // it.
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(30);
                                    __builder7.AddAttribute(31, "Dock", "None");
                                    __builder7.AddAttribute(32, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(33);
                                        __builder8.AddAttribute(34, "IsLast", true);
                                        __builder8.AddAttribute(35, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // Title panel (Id 2748). It is vertically centered
                                            // beside the 64-unit icon and is itself a two-part
                                            // chain: a fixed caption docked Left and the bound
                                            // recipe name as the last part.
                                            __builder9.OpenComponent<global::System.Windows.Controls.DockPanelElement>(36);
                                            __builder9.AddAttribute(37, "Id", (object)2748);
                                            __builder9.AddAttribute(38, "VerticalAlignment", (object)VerticalAlignment.Center);
                                            __builder9.AddAttribute(39, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(40);
                                                __builder10.AddAttribute(41, "Dock", "Left");
                                                __builder10.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    __builder11.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(43);
                                                    __builder11.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        // Fixed caption in bold at size 18. Its left margin
                                                        // of 10 separates it from the icon.
                                                        __builder12.OpenComponent<global::System.Windows.Controls.TextBlock>(45);
                                                        __builder12.AddAttribute(46, "Text", "Recipe:");
                                                        __builder12.AddAttribute(47, "FontWeight", "Bold");
                                                        __builder12.AddAttribute(48, "FontSize", (object)18);
                                                        __builder12.AddAttribute(49, "Id", (object)2749);
                                                        __builder12.AddAttribute(50, "Margin", "10,0,0,0");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                    __builder11.AddMarkupContent(51, "\r\n                                    ");
                                                    __builder11.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(52);
                                                    __builder11.AddAttribute(53, "Dock", "None");
                                                    __builder11.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(55);
                                                        __builder12.AddAttribute(56, "IsLast", true);
                                                        __builder12.AddAttribute(57, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // The recipe name comes from the ObjectName path. It
                                                            // uses the same bold size-18 style and 10-unit left
                                                            // margin as the caption, so the two read as one
                                                            // heading. TextWrap is set so that a long name can
                                                            // wrap.
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(58);
                                                            __builder13.AddAttribute(59, "TextBinding", "{Binding Path=ObjectName}");
                                                            __builder13.AddAttribute(60, "FontWeight", "Bold");
                                                            __builder13.AddAttribute(61, "FontSize", (object)18);
                                                            __builder13.AddAttribute(62, "TextWrap", true);
                                                            __builder13.AddAttribute(63, "Id", (object)2750);
                                                            __builder13.AddAttribute(64, "Margin", "10,0,0,0");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(65, "\r\n        ");
                        // Second and last part of panel 2745 (Dock None, with IsLast on its
                        // container). It is nested in the header part's child content and holds
                        // body panel 2751.
                        __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(66);
                        __builder4.AddAttribute(67, "Dock", "None");
                        __builder4.AddAttribute(68, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(69);
                            __builder5.AddAttribute(70, "IsLast", true);
                            __builder5.AddAttribute(71, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // Body panel (Id 2751). Its chain has two parts: the two-table
                                // details grid docked Top, and the link list as the final part.
                                __builder6.OpenComponent<global::System.Windows.Controls.DockPanelElement>(72);
                                __builder6.AddAttribute(73, "Id", (object)2751);
                                __builder6.AddAttribute(74, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(75);
                                    __builder7.AddAttribute(76, "Dock", "Top");
                                    __builder7.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(78);
                                        __builder8.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // Details grid (Id 2752), with a margin of 10 on all
                                            // four sides. It declares two columns and no rows.
                                            // Column 0 holds the left table (grid 2753) and column
                                            // 1 holds the right table (grid 2786), and each of
                                            // those is a label/value table in its own right.
                                            __builder9.OpenComponent<global::System.Windows.Controls.GridElement>(80);
                                            __builder9.AddAttribute(81, "Id", (object)2752);
                                            __builder9.AddAttribute(82, "Margin", "10,10,10,10");
                                            // Neither column definition sets a Width, so both take
                                            // whatever default the ColumnDefinition component
                                            // applies. They are declared identically, so neither
                                            // table gets a width preference from this grid.
                                            __builder9.AddAttribute(83, "ColumnDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(84);
                                                __builder10.CloseComponent();
                                                // Whitespace between the two column definitions
                                                // becomes its own markup frame with its own sequence
                                                // number. The same holds for every run of line
                                                // breaks and spaces between components in the
                                                // fragments below.
                                                __builder10.AddMarkupContent(85, "\r\n                                    ");
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(86);
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            // The Content fragment holds the GridContent parts.
                                            // Each part picks its cell through Column and Row
                                            // attributes. The two parts of this grid set only
                                            // Column, so the row is left to the component's
                                            // default.
                                            __builder9.AddAttribute(87, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(88);
                                                __builder10.AddAttribute(89, "Column", (object)0);
                                                __builder10.AddAttribute(90, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    // Left table (Id 2753). Each field takes one row,
                                                    // with a right-aligned label in column 0 and its
                                                    // value in column 1. Rows 0 to 15 are used, and 16
                                                    // row definitions are declared below (15 + 1 = 16).
                                                    // To add a field, add a RowDefinition along with the
                                                    // two GridContent parts, and give them a Row index
                                                    // one past the current last.
                                                    __builder11.OpenComponent<global::System.Windows.Controls.GridElement>(91);
                                                    __builder11.AddAttribute(92, "Id", (object)2753);
                                                    __builder11.AddAttribute(93, "ColumnDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(94);
                                                        // The Width strings follow WPF star sizing, which
                                                        // shares the width between 1* and 3* in a 1:3 ratio.
                                                        // Example: with 400 units available, the label
                                                        // column gets 400 × 1/4 = 100 and the value column
                                                        // gets 400 × 3/4 = 300.
                                                        __builder12.AddAttribute(95, "Width", "1*");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(96, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(97);
                                                        __builder12.AddAttribute(98, "Width", "3*");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    // Sixteen rows, all with Auto height, one per field
                                                    // in the Content section below. Keep the row count
                                                    // equal to the highest Row index used plus one.
                                                    __builder11.AddAttribute(99, "RowDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(100);
                                                        __builder12.AddAttribute(101, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(102, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(103);
                                                        __builder12.AddAttribute(104, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(105, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(106);
                                                        __builder12.AddAttribute(107, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(108, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(109);
                                                        __builder12.AddAttribute(110, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(111, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(112);
                                                        __builder12.AddAttribute(113, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(114, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(115);
                                                        __builder12.AddAttribute(116, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(117, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(118);
                                                        __builder12.AddAttribute(119, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(120, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(121);
                                                        __builder12.AddAttribute(122, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(123, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(124);
                                                        __builder12.AddAttribute(125, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(126, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(127);
                                                        __builder12.AddAttribute(128, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(129, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(130);
                                                        __builder12.AddAttribute(131, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(132, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(133);
                                                        __builder12.AddAttribute(134, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(135, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(136);
                                                        __builder12.AddAttribute(137, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(138, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(139);
                                                        __builder12.AddAttribute(140, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(141, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(142);
                                                        __builder12.AddAttribute(143, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(144, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(145);
                                                        __builder12.AddAttribute(146, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    // Field rows start here. Each row is a pair of
                                                    // GridContent parts: column 0 holds the label
                                                    // TextBlock and column 1 holds the value element,
                                                    // and both carry the same Row index.
                                                    __builder11.AddAttribute(147, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(148);
                                                        __builder12.AddAttribute(149, "Column", (object)0);
                                                        __builder12.AddAttribute(150, "Row", (object)0);
                                                        __builder12.AddAttribute(151, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(152);
                                                            // Row 0, "Description:". Like the other labels in
                                                            // both tables, it is right-aligned with Margin
                                                            // "0,0,0,10": no side margins, and 10 units below.
                                                            // Description is one of only two fields in the left
                                                            // table with no VisibilityBinding on either cell, so
                                                            // its row is shown whatever the data holds.
                                                            __builder13.AddAttribute(153, "Text", "Description:");
                                                            __builder13.AddAttribute(154, "TextWrap", true);
                                                            __builder13.AddAttribute(155, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(156, "Id", (object)2754);
                                                            __builder13.AddAttribute(157, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(158, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(159);
                                                        __builder12.AddAttribute(160, "Column", (object)1);
                                                        __builder12.AddAttribute(161, "Row", (object)0);
                                                        __builder12.AddAttribute(162, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // The description value is rendered by HtmlTextBlock
                                                            // from CustomControls rather than by a plain
                                                            // TextBlock, and it is bound to the Description
                                                            // path.
                                                            __builder13.OpenComponent<global::CustomControls.HtmlTextBlock>(163);
                                                            __builder13.AddAttribute(164, "TextBinding", "{Binding Path=Description}");
                                                            __builder13.AddAttribute(165, "TextWrap", true);
                                                            __builder13.AddAttribute(166, "Id", (object)2755);
                                                            // Value cells use Margin "5,0,0,10". The 5 units on
                                                            // the left keep the value apart from the
                                                            // right-aligned label beside it. The 10 at the
                                                            // bottom matches the label's bottom margin, so both
                                                            // cells of a row end level.
                                                            __builder13.AddAttribute(167, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(168, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(169);
                                                        __builder12.AddAttribute(170, "Column", (object)0);
                                                        __builder12.AddAttribute(171, "Row", (object)1);
                                                        __builder12.AddAttribute(172, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(173);
                                                            // Row 1, the skill. This label and the link beside
                                                            // it bind visibility to the same path, converter and
                                                            // parameter (Skill_Key through convNullToObject with
                                                            // CollapsedVisible), so the two cells show or hide
                                                            // together. Every conditional row in both tables
                                                            // keeps this pairing between label and value. When
                                                            // you change one side's VisibilityBinding, change
                                                            // its twin in the same row to match.
                                                            __builder13.AddAttribute(174, "Text", "Skill:");
                                                            __builder13.AddAttribute(175, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(176, "Id", (object)2756);
                                                            __builder13.AddAttribute(177, "VisibilityBinding", "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(178, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(179, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(180);
                                                        __builder12.AddAttribute(181, "Column", (object)1);
                                                        __builder12.AddAttribute(182, "Row", (object)1);
                                                        __builder12.AddAttribute(183, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // The skill value is a Hyperlink, not plain text.
                                                            // Its command parameter and its text both start from
                                                            // Skill_Key but pass through different converters:
                                                            // convKeyToObject feeds the command parameter, and
                                                            // convKeyToObjectName feeds the text. Both get
                                                            // SkillObjects as the converter parameter. The
                                                            // command is referred to only by the string name
                                                            // NavigateLinkCommand.
                                                            __builder13.OpenComponent<global::System.Windows.Documents.Hyperlink>(184);
                                                            __builder13.AddAttribute(185, "Command", "NavigateLinkCommand");
                                                            __builder13.AddAttribute(186, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                                                            // Mode=OneWay in WPF binding syntax makes the text
                                                            // follow the source without writing anything back.
                                                            // The command-parameter binding above sets no Mode,
                                                            // so it takes the binding's default.
                                                            __builder13.AddAttribute(187, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                                                            __builder13.AddAttribute(188, "NavigateUri", "unused");
                                                            __builder13.AddAttribute(189, "TextWrap", true);
                                                            __builder13.AddAttribute(190, "Id", (object)2757);
                                                            __builder13.AddAttribute(191, "VisibilityBinding", "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(192, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(193, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(194);
                                                        __builder12.AddAttribute(195, "Column", (object)0);
                                                        __builder12.AddAttribute(196, "Row", (object)2);
                                                        __builder12.AddAttribute(197, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(198);
                                                            // Row 2, the required skill level. Visibility for
                                                            // both cells goes through convNullToObject on
                                                            // RawSkillLevelReq.
                                                            __builder13.AddAttribute(199, "Text", "Level Required:");
                                                            __builder13.AddAttribute(200, "TextWrap", true);
                                                            __builder13.AddAttribute(201, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(202, "Id", (object)2758);
                                                            __builder13.AddAttribute(203, "VisibilityBinding", "{Binding Path=RawSkillLevelReq, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(204, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(205, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(206);
                                                        __builder12.AddAttribute(207, "Column", (object)1);
                                                        __builder12.AddAttribute(208, "Row", (object)2);
                                                        __builder12.AddAttribute(209, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(210);
                                                            // The level is bound to RawSkillLevelReq with no
                                                            // converter, so whatever text the bound value yields
                                                            // is shown.
                                                            __builder13.AddAttribute(211, "TextBinding", "{Binding Path=RawSkillLevelReq}");
                                                            __builder13.AddAttribute(212, "TextWrap", true);
                                                            __builder13.AddAttribute(213, "Id", (object)2759);
                                                            __builder13.AddAttribute(214, "VisibilityBinding", "{Binding Path=RawSkillLevelReq, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(215, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(216, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(217);
                                                        __builder12.AddAttribute(218, "Column", (object)0);
                                                        __builder12.AddAttribute(219, "Row", (object)3);
                                                        __builder12.AddAttribute(220, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(221);
                                                            // Row 3, the prerequisite recipe. This label and its
                                                            // link follow the same show-together pattern on
                                                            // PrereqRecipe_Key.
                                                            __builder13.AddAttribute(222, "Text", "Prerequired Recipe:");
                                                            __builder13.AddAttribute(223, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(224, "Id", (object)2760);
                                                            __builder13.AddAttribute(225, "VisibilityBinding", "{Binding Path=PrereqRecipe_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(226, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(227, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(228);
                                                        __builder12.AddAttribute(229, "Column", (object)1);
                                                        __builder12.AddAttribute(230, "Row", (object)3);
                                                        __builder12.AddAttribute(231, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Documents.Hyperlink>(232);
                                                            __builder13.AddAttribute(233, "Command", "NavigateLinkCommand");
                                                            // The link repeats the key-to-object pattern of the
                                                            // skill row, but passes RecipeObjects as the
                                                            // converter parameter instead of SkillObjects. Only
                                                            // the bound key and that parameter distinguish it
                                                            // from the skill link.
                                                            __builder13.AddAttribute(234, "CommandParameterBinding", "{Binding Path=PrereqRecipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                                                            __builder13.AddAttribute(235, "TextBinding", "{Binding Path=PrereqRecipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                                                            __builder13.AddAttribute(236, "NavigateUri", "unused");
                                                            __builder13.AddAttribute(237, "TextWrap", true);
                                                            __builder13.AddAttribute(238, "Id", (object)2761);
                                                            __builder13.AddAttribute(239, "VisibilityBinding", "{Binding Path=PrereqRecipe_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(240, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(241, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(242);
                                                        __builder12.AddAttribute(243, "Column", (object)0);
                                                        __builder12.AddAttribute(244, "Row", (object)4);
                                                        __builder12.AddAttribute(245, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(246);
                                                            // Row 4, prototype result items. List rows switch
                                                            // visibility through convZeroToObject, whereas
                                                            // single keys and raw values use convNullToObject.
                                                            // Both keep the same CollapsedVisible parameter.
                                                            __builder13.AddAttribute(247, "Text", "Prototype Result Items:");
                                                            __builder13.AddAttribute(248, "TextWrap", true);
                                                            __builder13.AddAttribute(249, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(250, "Id", (object)2762);
                                                            __builder13.AddAttribute(251, "VisibilityBinding", "{Binding Path=ProtoResultItemList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(252, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(253, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(254);
                                                        __builder12.AddAttribute(255, "Column", (object)1);
                                                        __builder12.AddAttribute(256, "Row", (object)4);
                                                        __builder12.AddAttribute(257, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // Lists are shown with ItemsControlElement<object>,
                                                            // so nothing here fixes the item type of
                                                            // ProtoResultItemList. Templates are picked by the
                                                            // selector named selNextOrLastObject. The element's
                                                            // only child content is one
                                                            // ItemsControlContent<object> with no attributes, so
                                                            // ItemsSourceBinding and the selector fully define
                                                            // how the list is shown.
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(258);
                                                            __builder13.AddAttribute(259, "ItemsSourceBinding", "{Binding Path=ProtoResultItemList}");
                                                            __builder13.AddAttribute(260, "ItemTemplateSelector", "selNextOrLastObject");
                                                            __builder13.AddAttribute(261, "Id", (object)2763);
                                                            __builder13.AddAttribute(262, "VisibilityBinding", "{Binding Path=ProtoResultItemList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(263, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(264, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(265);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(266, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(267);
                                                        __builder12.AddAttribute(268, "Column", (object)0);
                                                        __builder12.AddAttribute(269, "Row", (object)5);
                                                        __builder12.AddAttribute(270, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(271);
                                                            // Row 5, ingredients. It uses the same list pattern
                                                            // as row 4, including the selNextOrLastObject
                                                            // selector, this time over IngredientList.
                                                            __builder13.AddAttribute(272, "Text", "Ingredients:");
                                                            __builder13.AddAttribute(273, "TextWrap", true);
                                                            __builder13.AddAttribute(274, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(275, "Id", (object)2764);
                                                            __builder13.AddAttribute(276, "VisibilityBinding", "{Binding Path=IngredientList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(277, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(278, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(279);
                                                        __builder12.AddAttribute(280, "Column", (object)1);
                                                        __builder12.AddAttribute(281, "Row", (object)5);
                                                        __builder12.AddAttribute(282, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(283);
                                                            // The items control reads IngredientList both for
                                                            // its items and, through convZeroToObject, for its
                                                            // visibility, so a single property drives both.
                                                            __builder13.AddAttribute(284, "ItemsSourceBinding", "{Binding Path=IngredientList}");
                                                            __builder13.AddAttribute(285, "ItemTemplateSelector", "selNextOrLastObject");
                                                            __builder13.AddAttribute(286, "Id", (object)2765);
                                                            __builder13.AddAttribute(287, "VisibilityBinding", "{Binding Path=IngredientList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(288, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(289, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(290);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(291, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(292);
                                                        __builder12.AddAttribute(293, "Column", (object)0);
                                                        __builder12.AddAttribute(294, "Row", (object)6);
                                                        __builder12.AddAttribute(295, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(296);
                                                            // Row 6, the XP reward, the other row in the left
                                                            // table with no VisibilityBinding on either cell.
                                                            __builder13.AddAttribute(297, "Text", "XP Reward:");
                                                            __builder13.AddAttribute(298, "TextWrap", true);
                                                            __builder13.AddAttribute(299, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(300, "Id", (object)2766);
                                                            __builder13.AddAttribute(301, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(302, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(303);
                                                        __builder12.AddAttribute(304, "Column", (object)1);
                                                        __builder12.AddAttribute(305, "Row", (object)6);
                                                        __builder12.AddAttribute(306, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(307);
                                                            // This binding has no Path, so convObjectToText
                                                            // receives the bound object as a whole, with Xp as
                                                            // its converter parameter. The text can therefore
                                                            // depend on more than one property of that object.
                                                            __builder13.AddAttribute(308, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=Xp}");
                                                            __builder13.AddAttribute(309, "TextWrap", true);
                                                            __builder13.AddAttribute(310, "Id", (object)2767);
                                                            __builder13.AddAttribute(311, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(312, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(313);
                                                        __builder12.AddAttribute(314, "Column", (object)0);
                                                        __builder12.AddAttribute(315, "Row", (object)7);
                                                        __builder12.AddAttribute(316, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(317);
                                                            // Row 7, the drop-off. Visibility for both cells
                                                            // follows one path, RawRewardSkillXpDropOffLevel.
                                                            __builder13.AddAttribute(318, "Text", "Drop Off:");
                                                            __builder13.AddAttribute(319, "TextWrap", true);
                                                            __builder13.AddAttribute(320, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(321, "Id", (object)2768);
                                                            __builder13.AddAttribute(322, "VisibilityBinding", "{Binding Path=RawRewardSkillXpDropOffLevel, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(323, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(324, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(325);
                                                        __builder12.AddAttribute(326, "Column", (object)1);
                                                        __builder12.AddAttribute(327, "Row", (object)7);
                                                        __builder12.AddAttribute(328, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(329);
                                                            // The text comes from the whole bound object through
                                                            // convObjectToText with the parameter DropOff, while
                                                            // visibility depends only on
                                                            // RawRewardSkillXpDropOffLevel. The two are
                                                            // independent: whether the row shows and what it
                                                            // says are decided by different bindings.
                                                            __builder13.AddAttribute(330, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=DropOff}");
                                                            __builder13.AddAttribute(331, "TextWrap", true);
                                                            __builder13.AddAttribute(332, "Id", (object)2769);
                                                            __builder13.AddAttribute(333, "VisibilityBinding", "{Binding Path=RawRewardSkillXpDropOffLevel, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(334, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(335, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(336);
                                                        __builder12.AddAttribute(337, "Column", (object)0);
                                                        __builder12.AddAttribute(338, "Row", (object)8);
                                                        __builder12.AddAttribute(339, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(340);
                                                            // Row 8, result items. It is the third list to use
                                                            // the selNextOrLastObject selector. The lists in
                                                            // rows 9, 10, 13 and 14 set no ItemTemplateSelector.
                                                            __builder13.AddAttribute(341, "Text", "Result:");
                                                            __builder13.AddAttribute(342, "TextWrap", true);
                                                            __builder13.AddAttribute(343, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(344, "Id", (object)2770);
                                                            __builder13.AddAttribute(345, "VisibilityBinding", "{Binding Path=ResultItemList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(346, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(347, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(348);
                                                        __builder12.AddAttribute(349, "Column", (object)1);
                                                        __builder12.AddAttribute(350, "Row", (object)8);
                                                        __builder12.AddAttribute(351, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // Same list element as rows 4 and 5, over
                                                            // ResultItemList. Visibility and items both come
                                                            // from that one path.
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(352);
                                                            __builder13.AddAttribute(353, "ItemsSourceBinding", "{Binding Path=ResultItemList}");
                                                            __builder13.AddAttribute(354, "ItemTemplateSelector", "selNextOrLastObject");
                                                            __builder13.AddAttribute(355, "Id", (object)2771);
                                                            __builder13.AddAttribute(356, "VisibilityBinding", "{Binding Path=ResultItemList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(357, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(358, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(359);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(360, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(361);
                                                        __builder12.AddAttribute(362, "Column", (object)0);
                                                        __builder12.AddAttribute(363, "Row", (object)9);
                                                        __builder12.AddAttribute(364, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(365);
                                                            // Row 9, result effects, visibility on
                                                            // ResultEffectList through convZeroToObject.
                                                            __builder13.AddAttribute(366, "Text", "Result Effects:");
                                                            __builder13.AddAttribute(367, "TextWrap", true);
                                                            __builder13.AddAttribute(368, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(369, "Id", (object)2772);
                                                            __builder13.AddAttribute(370, "VisibilityBinding", "{Binding Path=ResultEffectList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(371, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(372, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(373);
                                                        __builder12.AddAttribute(374, "Column", (object)1);
                                                        __builder12.AddAttribute(375, "Row", (object)9);
                                                        __builder12.AddAttribute(376, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // The first list in this table without an
                                                            // ItemTemplateSelector. Its items are shown with
                                                            // whatever default the ItemsControlElement applies
                                                            // when no selector is given.
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(377);
                                                            __builder13.AddAttribute(378, "ItemsSourceBinding", "{Binding Path=ResultEffectList}");
                                                            __builder13.AddAttribute(379, "Id", (object)2773);
                                                            __builder13.AddAttribute(380, "VisibilityBinding", "{Binding Path=ResultEffectList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(381, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(382, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(383);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(384, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(385);
                                                        __builder12.AddAttribute(386, "Column", (object)0);
                                                        __builder12.AddAttribute(387, "Row", (object)10);
                                                        __builder12.AddAttribute(388, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(389);
                                                            // Row 10, costs, visibility on CostList.
                                                            __builder13.AddAttribute(390, "Text", "Costs:");
                                                            __builder13.AddAttribute(391, "TextWrap", true);
                                                            __builder13.AddAttribute(392, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(393, "Id", (object)2774);
                                                            __builder13.AddAttribute(394, "VisibilityBinding", "{Binding Path=CostList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(395, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(396, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(397);
                                                        __builder12.AddAttribute(398, "Column", (object)1);
                                                        __builder12.AddAttribute(399, "Row", (object)10);
                                                        __builder12.AddAttribute(400, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // Costs are listed without a template selector, in
                                                            // the same way as the result effects in row 9.
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(401);
                                                            __builder13.AddAttribute(402, "ItemsSourceBinding", "{Binding Path=CostList}");
                                                            __builder13.AddAttribute(403, "Id", (object)2775);
                                                            __builder13.AddAttribute(404, "VisibilityBinding", "{Binding Path=CostList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(405, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(406, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(407);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(408, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(409);
                                                        __builder12.AddAttribute(410, "Column", (object)0);
                                                        __builder12.AddAttribute(411, "Row", (object)11);
                                                        __builder12.AddAttribute(412, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(413);
                                                            // Row 11, the reset time, shown only together with
                                                            // its value cell.
                                                            __builder13.AddAttribute(414, "Text", "Reset Time:");
                                                            __builder13.AddAttribute(415, "TextWrap", true);
                                                            __builder13.AddAttribute(416, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(417, "Id", (object)2776);
                                                            __builder13.AddAttribute(418, "VisibilityBinding", "{Binding Path=RawResetTime, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(419, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(420, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(421);
                                                        __builder12.AddAttribute(422, "Column", (object)1);
                                                        __builder12.AddAttribute(423, "Row", (object)11);
                                                        __builder12.AddAttribute(424, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(425);
                                                            // RawResetTime passes through convTimeSpanToInterval
                                                            // for its text, while the visibility binding below
                                                            // tests the same raw value through convNullToObject.
                                                            __builder13.AddAttribute(426, "TextBinding", "{Binding Path=RawResetTime, Converter=convTimeSpanToInterval}");
                                                            __builder13.AddAttribute(427, "TextWrap", true);
                                                            __builder13.AddAttribute(428, "Id", (object)2777);
                                                            __builder13.AddAttribute(429, "VisibilityBinding", "{Binding Path=RawResetTime, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(430, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(431, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(432);
                                                        __builder12.AddAttribute(433, "Column", (object)0);
                                                        __builder12.AddAttribute(434, "Row", (object)12);
                                                        __builder12.AddAttribute(435, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(436);
                                                            // Row 12, keywords, with visibility on KeywordList
                                                            // through convZeroToObject.
                                                            __builder13.AddAttribute(437, "Text", "Keywords:");
                                                            __builder13.AddAttribute(438, "TextWrap", true);
                                                            __builder13.AddAttribute(439, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(440, "Id", (object)2778);
                                                            __builder13.AddAttribute(441, "VisibilityBinding", "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(442, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(443, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(444);
                                                        __builder12.AddAttribute(445, "Column", (object)1);
                                                        __builder12.AddAttribute(446, "Row", (object)12);
                                                        __builder12.AddAttribute(447, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(448);
                                                            // Here a list is bound to a single TextBlock, not to
                                                            // a list control: the whole KeywordList goes through
                                                            // convEnumToText with a static text map as its
                                                            // converter parameter, here RecipeKeywordTextMap.
                                                            // Other rows name other maps, so when you add an
                                                            // enum-valued row, pass the map that matches its
                                                            // enum type.
                                                            __builder13.AddAttribute(449, "TextBinding", "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}");
                                                            __builder13.AddAttribute(450, "TextWrap", true);
                                                            __builder13.AddAttribute(451, "Id", (object)2779);
                                                            __builder13.AddAttribute(452, "VisibilityBinding", "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(453, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(454, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(455);
                                                        __builder12.AddAttribute(456, "Column", (object)0);
                                                        __builder12.AddAttribute(457, "Row", (object)13);
                                                        __builder12.AddAttribute(458, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(459);
                                                            // Row 13, other requirements, visibility on
                                                            // OtherRequirementList.
                                                            __builder13.AddAttribute(460, "Text", "Other Requirements:");
                                                            __builder13.AddAttribute(461, "TextWrap", true);
                                                            __builder13.AddAttribute(462, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(463, "Id", (object)2780);
                                                            __builder13.AddAttribute(464, "VisibilityBinding", "{Binding Path=OtherRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(465, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(466, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(467);
                                                        __builder12.AddAttribute(468, "Column", (object)1);
                                                        __builder12.AddAttribute(469, "Row", (object)13);
                                                        __builder12.AddAttribute(470, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(471);
                                                            // OtherRequirementList is shown as a list without a
                                                            // template selector, like rows 9 and 10.
                                                            __builder13.AddAttribute(472, "ItemsSourceBinding", "{Binding Path=OtherRequirementList}");
                                                            __builder13.AddAttribute(473, "Id", (object)2781);
                                                            __builder13.AddAttribute(474, "VisibilityBinding", "{Binding Path=OtherRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(475, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(476, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(477);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(478, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(479);
                                                        __builder12.AddAttribute(480, "Column", (object)0);
                                                        __builder12.AddAttribute(481, "Row", (object)14);
                                                        __builder12.AddAttribute(482, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(483);
                                                            // Row 14, sources, visibility on SourceList.
                                                            __builder13.AddAttribute(484, "Text", "Source:");
                                                            __builder13.AddAttribute(485, "TextWrap", true);
                                                            __builder13.AddAttribute(486, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(487, "Id", (object)2782);
                                                            __builder13.AddAttribute(488, "VisibilityBinding", "{Binding Path=SourceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(489, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(490, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(491);
                                                        __builder12.AddAttribute(492, "Column", (object)1);
                                                        __builder12.AddAttribute(493, "Row", (object)14);
                                                        __builder12.AddAttribute(494, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.ItemsControlElement<object>>(495);
                                                            // Last list of the left table, also without a
                                                            // template selector.
                                                            __builder13.AddAttribute(496, "ItemsSourceBinding", "{Binding Path=SourceList}");
                                                            __builder13.AddAttribute(497, "Id", (object)2783);
                                                            __builder13.AddAttribute(498, "VisibilityBinding", "{Binding Path=SourceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(499, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(500, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<object>>(501);
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(502, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(503);
                                                        __builder12.AddAttribute(504, "Column", (object)0);
                                                        __builder12.AddAttribute(505, "Row", (object)15);
                                                        __builder12.AddAttribute(506, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(507);
                                                            // Row 15, the last row of the left table, which
                                                            // covers rows 0 to 15.
                                                            __builder13.AddAttribute(508, "Text", "Attribute Must Not Be Zero:");
                                                            __builder13.AddAttribute(509, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(510, "Id", (object)2784);
                                                            __builder13.AddAttribute(511, "VisibilityBinding", "{Binding Path=RequiredAttributeNonZero_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(512, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(513, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(514);
                                                        __builder12.AddAttribute(515, "Column", (object)1);
                                                        __builder12.AddAttribute(516, "Row", (object)15);
                                                        __builder12.AddAttribute(517, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Documents.Hyperlink>(518);
                                                            __builder13.AddAttribute(519, "Command", "NavigateLinkCommand");
                                                            // The attribute link looks up
                                                            // RequiredAttributeNonZero_Key with AttributeObjects
                                                            // as the converter parameter. It is the third lookup
                                                            // collection the links pass, after SkillObjects and
                                                            // RecipeObjects.
                                                            __builder13.AddAttribute(520, "CommandParameterBinding", "{Binding Path=RequiredAttributeNonZero_Key, Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
                                                            __builder13.AddAttribute(521, "TextBinding", "{Binding Path=RequiredAttributeNonZero_Key, Converter=convKeyToObjectName, ConverterParameter=AttributeObjects, Mode=OneWay}");
                                                            __builder13.AddAttribute(522, "NavigateUri", "unused");
                                                            __builder13.AddAttribute(523, "TextWrap", true);
                                                            __builder13.AddAttribute(524, "Id", (object)2785);
                                                            __builder13.AddAttribute(525, "VisibilityBinding", "{Binding Path=RequiredAttributeNonZero_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(526, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        // Closes the last GridContent in the left table's
                                                        // Content fragment. New left-table rows go before
                                                        // this point, with sequence numbers that do not
                                                        // collide with any already in use.
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                                __builder10.AddMarkupContent(527, "\r\n                                    ");
                                                // Column 1 of grid 2752 holds the right table. Like
                                                // the column-0 part, this GridContent sets no Row.
                                                __builder10.OpenComponent<global::WpfLayout.Blazor.GridContent>(528);
                                                __builder10.AddAttribute(529, "Column", (object)1);
                                                __builder10.AddAttribute(530, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                    // Right table (Id 2786). It has the same 1*:3*
                                                    // columns and label/value layout as the left table,
                                                    // but declares 17 Auto rows for rows 0 to 16. The
                                                    // ingredient-keyword field uses the extra row, so
                                                    // when every field is shown the right table has one
                                                    // row more than the left.
                                                    __builder11.OpenComponent<global::System.Windows.Controls.GridElement>(531);
                                                    __builder11.AddAttribute(532, "Id", (object)2786);
                                                    __builder11.AddAttribute(533, "ColumnDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(534);
                                                        // The same star widths as the left table. With equal
                                                        // available widths, labels therefore line up at the
                                                        // same fraction in both tables, for example 100
                                                        // label and 300 value units out of 400 each.
                                                        __builder12.AddAttribute(535, "Width", "1*");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(536, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(537);
                                                        __builder12.AddAttribute(538, "Width", "3*");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    // Seventeen Auto rows. Keep the count equal to the
                                                    // highest Row index in this table's Content (16)
                                                    // plus one.
                                                    __builder11.AddAttribute(539, "RowDefinitions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(540);
                                                        __builder12.AddAttribute(541, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(542, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(543);
                                                        __builder12.AddAttribute(544, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(545, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(546);
                                                        __builder12.AddAttribute(547, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(548, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(549);
                                                        __builder12.AddAttribute(550, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(551, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(552);
                                                        __builder12.AddAttribute(553, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(554, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(555);
                                                        __builder12.AddAttribute(556, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(557, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(558);
                                                        __builder12.AddAttribute(559, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(560, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(561);
                                                        __builder12.AddAttribute(562, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(563, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(564);
                                                        __builder12.AddAttribute(565, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(566, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(567);
                                                        __builder12.AddAttribute(568, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(569, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(570);
                                                        __builder12.AddAttribute(571, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(572, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(573);
                                                        __builder12.AddAttribute(574, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(575, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(576);
                                                        __builder12.AddAttribute(577, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(578, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(579);
                                                        __builder12.AddAttribute(580, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(581, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(582);
                                                        __builder12.AddAttribute(583, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(584, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(585);
                                                        __builder12.AddAttribute(586, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(587, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.RowDefinition>(588);
                                                        __builder12.AddAttribute(589, "Height", "Auto");
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.AddAttribute(590, "Content", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(591);
                                                        __builder12.AddAttribute(592, "Column", (object)0);
                                                        __builder12.AddAttribute(593, "Row", (object)0);
                                                        __builder12.AddAttribute(594, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(595);
                                                            // Row 0, the sort skill.
                                                            __builder13.AddAttribute(596, "Text", "Sort Skill:");
                                                            __builder13.AddAttribute(597, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(598, "Id", (object)2787);
                                                            __builder13.AddAttribute(599, "VisibilityBinding", "{Binding Path=SortSkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(600, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(601, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(602);
                                                        __builder12.AddAttribute(603, "Column", (object)1);
                                                        __builder12.AddAttribute(604, "Row", (object)0);
                                                        __builder12.AddAttribute(605, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Documents.Hyperlink>(606);
                                                            __builder13.AddAttribute(607, "Command", "NavigateLinkCommand");
                                                            // Rows 0 and 1 both link to SkillObjects in the same
                                                            // way as the skill row of the left table. They
                                                            // differ only in the bound key, SortSkill_Key here
                                                            // and RewardSkill_Key in row 1.
                                                            __builder13.AddAttribute(608, "CommandParameterBinding", "{Binding Path=SortSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                                                            __builder13.AddAttribute(609, "TextBinding", "{Binding Path=SortSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                                                            __builder13.AddAttribute(610, "NavigateUri", "unused");
                                                            __builder13.AddAttribute(611, "TextWrap", true);
                                                            __builder13.AddAttribute(612, "Id", (object)2788);
                                                            __builder13.AddAttribute(613, "VisibilityBinding", "{Binding Path=SortSkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(614, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(615, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(616);
                                                        __builder12.AddAttribute(617, "Column", (object)0);
                                                        __builder12.AddAttribute(618, "Row", (object)1);
                                                        __builder12.AddAttribute(619, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(620);
                                                            // Row 1, the reward skill, shown only together with
                                                            // its link.
                                                            __builder13.AddAttribute(621, "Text", "Reward Skill:");
                                                            __builder13.AddAttribute(622, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(623, "Id", (object)2789);
                                                            __builder13.AddAttribute(624, "VisibilityBinding", "{Binding Path=RewardSkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(625, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(626, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(627);
                                                        __builder12.AddAttribute(628, "Column", (object)1);
                                                        __builder12.AddAttribute(629, "Row", (object)1);
                                                        __builder12.AddAttribute(630, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Documents.Hyperlink>(631);
                                                            __builder13.AddAttribute(632, "Command", "NavigateLinkCommand");
                                                            // The parameter and text bindings share
                                                            // RewardSkill_Key, so the link's target and its
                                                            // label always come from the same key.
                                                            __builder13.AddAttribute(633, "CommandParameterBinding", "{Binding Path=RewardSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                                                            __builder13.AddAttribute(634, "TextBinding", "{Binding Path=RewardSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                                                            __builder13.AddAttribute(635, "NavigateUri", "unused");
                                                            __builder13.AddAttribute(636, "TextWrap", true);
                                                            __builder13.AddAttribute(637, "Id", (object)2790);
                                                            __builder13.AddAttribute(638, "VisibilityBinding", "{Binding Path=RewardSkill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(639, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(640, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(641);
                                                        __builder12.AddAttribute(642, "Column", (object)0);
                                                        __builder12.AddAttribute(643, "Row", (object)2);
                                                        __builder12.AddAttribute(644, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(645);
                                                            // Row 2, the bonus-XP flag, with visibility on
                                                            // RawRewardAllowBonusXp.
                                                            __builder13.AddAttribute(646, "Text", "Reward Allow Bonus Xp:");
                                                            __builder13.AddAttribute(647, "TextWrap", true);
                                                            __builder13.AddAttribute(648, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(649, "Id", (object)2791);
                                                            __builder13.AddAttribute(650, "VisibilityBinding", "{Binding Path=RawRewardAllowBonusXp, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(651, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(652, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(653);
                                                        __builder12.AddAttribute(654, "Column", (object)1);
                                                        __builder12.AddAttribute(655, "Row", (object)2);
                                                        __builder12.AddAttribute(656, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(657);
                                                            // The flag is shown through convBooleanToObject with
                                                            // the NoYesNull resource as parameter. Row 6 uses
                                                            // the same pairing for
                                                            // RawIsItemMenuKeywordReqSufficient.
                                                            __builder13.AddAttribute(658, "TextBinding", "{Binding Path=RawRewardAllowBonusXp, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                            __builder13.AddAttribute(659, "TextWrap", true);
                                                            __builder13.AddAttribute(660, "Id", (object)2792);
                                                            __builder13.AddAttribute(661, "VisibilityBinding", "{Binding Path=RawRewardAllowBonusXp, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(662, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(663, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(664);
                                                        __builder12.AddAttribute(665, "Column", (object)0);
                                                        __builder12.AddAttribute(666, "Row", (object)3);
                                                        __builder12.AddAttribute(667, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(668);
                                                            // Row 3, the recipe that shares the reset timer.
                                                            __builder13.AddAttribute(669, "Text", "Shares Reset Timer With:");
                                                            __builder13.AddAttribute(670, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(671, "Id", (object)2793);
                                                            __builder13.AddAttribute(672, "VisibilityBinding", "{Binding Path=SharesResetTimerWith_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(673, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(674, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(675);
                                                        __builder12.AddAttribute(676, "Column", (object)1);
                                                        __builder12.AddAttribute(677, "Row", (object)3);
                                                        __builder12.AddAttribute(678, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Documents.Hyperlink>(679);
                                                            __builder13.AddAttribute(680, "Command", "NavigateLinkCommand");
                                                            // This link passes RecipeObjects, the same lookup as
                                                            // the prerequisite link in the left table, but for
                                                            // the key SharesResetTimerWith_Key.
                                                            __builder13.AddAttribute(681, "CommandParameterBinding", "{Binding Path=SharesResetTimerWith_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                                                            __builder13.AddAttribute(682, "TextBinding", "{Binding Path=SharesResetTimerWith_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                                                            __builder13.AddAttribute(683, "NavigateUri", "unused");
                                                            __builder13.AddAttribute(684, "TextWrap", true);
                                                            __builder13.AddAttribute(685, "Id", (object)2794);
                                                            __builder13.AddAttribute(686, "VisibilityBinding", "{Binding Path=SharesResetTimerWith_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(687, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(688, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(689);
                                                        __builder12.AddAttribute(690, "Column", (object)0);
                                                        __builder12.AddAttribute(691, "Row", (object)4);
                                                        __builder12.AddAttribute(692, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(693);
                                                            // Row 4, the item menu label.
                                                            __builder13.AddAttribute(694, "Text", "Item Menu Label:");
                                                            __builder13.AddAttribute(695, "TextWrap", true);
                                                            __builder13.AddAttribute(696, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(697, "Id", (object)2795);
                                                            __builder13.AddAttribute(698, "VisibilityBinding", "{Binding Path=ItemMenuLabel, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(699, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(700, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(701);
                                                        __builder12.AddAttribute(702, "Column", (object)1);
                                                        __builder12.AddAttribute(703, "Row", (object)4);
                                                        __builder12.AddAttribute(704, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(705);
                                                            // ItemMenuLabel is shown as bound, with no
                                                            // converter. Its visibility goes through
                                                            // convZeroToObject rather than convNullToObject, the
                                                            // same converter the list rows use.
                                                            __builder13.AddAttribute(706, "TextBinding", "{Binding Path=ItemMenuLabel}");
                                                            __builder13.AddAttribute(707, "TextWrap", true);
                                                            __builder13.AddAttribute(708, "Id", (object)2796);
                                                            __builder13.AddAttribute(709, "VisibilityBinding", "{Binding Path=ItemMenuLabel, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(710, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(711, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(712);
                                                        __builder12.AddAttribute(713, "Column", (object)0);
                                                        __builder12.AddAttribute(714, "Row", (object)5);
                                                        __builder12.AddAttribute(715, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(716);
                                                            // Row 5, item keywords, with visibility on
                                                            // RecipeItemKeyword.
                                                            __builder13.AddAttribute(717, "Text", "Item Keywords:");
                                                            __builder13.AddAttribute(718, "TextWrap", true);
                                                            __builder13.AddAttribute(719, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(720, "Id", (object)2797);
                                                            __builder13.AddAttribute(721, "VisibilityBinding", "{Binding Path=RecipeItemKeyword, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(722, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(723, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(724);
                                                        __builder12.AddAttribute(725, "Column", (object)1);
                                                        __builder12.AddAttribute(726, "Row", (object)5);
                                                        __builder12.AddAttribute(727, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(728);
                                                            // RecipeItemKeyword goes through convEnumToText with
                                                            // ItemKeywordTextMap. Row 16 passes the same map for
                                                            // ValidationIngredientKeywordList.
                                                            __builder13.AddAttribute(729, "TextBinding", "{Binding Path=RecipeItemKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                                                            __builder13.AddAttribute(730, "TextWrap", true);
                                                            __builder13.AddAttribute(731, "Id", (object)2798);
                                                            __builder13.AddAttribute(732, "VisibilityBinding", "{Binding Path=RecipeItemKeyword, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(733, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(734, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(735);
                                                        __builder12.AddAttribute(736, "Column", (object)0);
                                                        __builder12.AddAttribute(737, "Row", (object)6);
                                                        __builder12.AddAttribute(738, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(739);
                                                            // Row 6, whether the item-menu keyword requirement
                                                            // is sufficient.
                                                            __builder13.AddAttribute(740, "Text", "Is Item Menu Keyword Req Sufficient:");
                                                            __builder13.AddAttribute(741, "TextWrap", true);
                                                            __builder13.AddAttribute(742, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(743, "Id", (object)2799);
                                                            __builder13.AddAttribute(744, "VisibilityBinding", "{Binding Path=RawIsItemMenuKeywordReqSufficient, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(745, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(746, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(747);
                                                        __builder12.AddAttribute(748, "Column", (object)1);
                                                        __builder12.AddAttribute(749, "Row", (object)6);
                                                        __builder12.AddAttribute(750, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(751);
                                                            // The same boolean converter and NoYesNull parameter
                                                            // as row 2, applied to
                                                            // RawIsItemMenuKeywordReqSufficient.
                                                            __builder13.AddAttribute(752, "TextBinding", "{Binding Path=RawIsItemMenuKeywordReqSufficient, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
                                                            __builder13.AddAttribute(753, "TextWrap", true);
                                                            __builder13.AddAttribute(754, "Id", (object)2800);
                                                            __builder13.AddAttribute(755, "VisibilityBinding", "{Binding Path=RawIsItemMenuKeywordReqSufficient, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(756, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(757, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(758);
                                                        __builder12.AddAttribute(759, "Column", (object)0);
                                                        __builder12.AddAttribute(760, "Row", (object)7);
                                                        __builder12.AddAttribute(761, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(762);
                                                            // Row 7, the item menu category.
                                                            __builder13.AddAttribute(763, "Text", "Item Menu Category:");
                                                            __builder13.AddAttribute(764, "TextWrap", true);
                                                            __builder13.AddAttribute(765, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(766, "Id", (object)2801);
                                                            __builder13.AddAttribute(767, "VisibilityBinding", "{Binding Path=ItemMenuCategory, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(768, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(769, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(770);
                                                        __builder12.AddAttribute(771, "Column", (object)1);
                                                        __builder12.AddAttribute(772, "Row", (object)7);
                                                        __builder12.AddAttribute(773, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(774);
                                                            // ItemMenuCategory is bound with no converter, and
                                                            // its visibility uses convZeroToObject.
                                                            __builder13.AddAttribute(775, "TextBinding", "{Binding Path=ItemMenuCategory}");
                                                            __builder13.AddAttribute(776, "TextWrap", true);
                                                            __builder13.AddAttribute(777, "Id", (object)2802);
                                                            __builder13.AddAttribute(778, "VisibilityBinding", "{Binding Path=ItemMenuCategory, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(779, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(780, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(781);
                                                        __builder12.AddAttribute(782, "Column", (object)0);
                                                        __builder12.AddAttribute(783, "Row", (object)8);
                                                        __builder12.AddAttribute(784, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(785);
                                                            // Row 8, the item menu category level, with
                                                            // visibility on RawItemMenuCategoryLevel.
                                                            __builder13.AddAttribute(786, "Text", "Item Menu Category Level:");
                                                            __builder13.AddAttribute(787, "TextWrap", true);
                                                            __builder13.AddAttribute(788, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(789, "Id", (object)2803);
                                                            __builder13.AddAttribute(790, "VisibilityBinding", "{Binding Path=RawItemMenuCategoryLevel, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(791, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(792, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(793);
                                                        __builder12.AddAttribute(794, "Column", (object)1);
                                                        __builder12.AddAttribute(795, "Row", (object)8);
                                                        __builder12.AddAttribute(796, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(797);
                                                            // The level is shown raw, and its visibility goes
                                                            // through convNullToObject, unlike the category in
                                                            // row 7, which uses convZeroToObject.
                                                            __builder13.AddAttribute(798, "TextBinding", "{Binding Path=RawItemMenuCategoryLevel}");
                                                            __builder13.AddAttribute(799, "TextWrap", true);
                                                            __builder13.AddAttribute(800, "Id", (object)2804);
                                                            __builder13.AddAttribute(801, "VisibilityBinding", "{Binding Path=RawItemMenuCategoryLevel, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(802, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(803, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(804);
                                                        __builder12.AddAttribute(805, "Column", (object)0);
                                                        __builder12.AddAttribute(806, "Row", (object)9);
                                                        __builder12.AddAttribute(807, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(808);
                                                            // Row 9, the number of result items, with visibility
                                                            // on RawNumResultItems.
                                                            __builder13.AddAttribute(809, "Text", "Number of Items:");
                                                            __builder13.AddAttribute(810, "TextWrap", true);
                                                            __builder13.AddAttribute(811, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(812, "Id", (object)2805);
                                                            __builder13.AddAttribute(813, "VisibilityBinding", "{Binding Path=RawNumResultItems, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(814, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(815, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(816);
                                                        __builder12.AddAttribute(817, "Column", (object)1);
                                                        __builder12.AddAttribute(818, "Row", (object)9);
                                                        __builder12.AddAttribute(819, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(820);
                                                            // The count is shown as bound, with no converter.
                                                            __builder13.AddAttribute(821, "TextBinding", "{Binding Path=RawNumResultItems}");
                                                            __builder13.AddAttribute(822, "TextWrap", true);
                                                            __builder13.AddAttribute(823, "Id", (object)2806);
                                                            __builder13.AddAttribute(824, "VisibilityBinding", "{Binding Path=RawNumResultItems, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(825, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(826, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(827);
                                                        __builder12.AddAttribute(828, "Column", (object)0);
                                                        __builder12.AddAttribute(829, "Row", (object)10);
                                                        __builder12.AddAttribute(830, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(831);
                                                            // Row 10, the action, with visibility on
                                                            // ActionLabel.
                                                            __builder13.AddAttribute(832, "Text", "Action:");
                                                            __builder13.AddAttribute(833, "TextWrap", true);
                                                            __builder13.AddAttribute(834, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(835, "Id", (object)2807);
                                                            __builder13.AddAttribute(836, "VisibilityBinding", "{Binding Path=ActionLabel, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(837, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(838, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(839);
                                                        __builder12.AddAttribute(840, "Column", (object)1);
                                                        __builder12.AddAttribute(841, "Row", (object)10);
                                                        __builder12.AddAttribute(842, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(843);
                                                            // ActionLabel is turned into text by convEnumToText
                                                            // with RecipeActionTextMap, the third text map this
                                                            // layout passes.
                                                            __builder13.AddAttribute(844, "TextBinding", "{Binding Path=ActionLabel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeActionTextMap}}");
                                                            __builder13.AddAttribute(845, "TextWrap", true);
                                                            __builder13.AddAttribute(846, "Id", (object)2808);
                                                            __builder13.AddAttribute(847, "VisibilityBinding", "{Binding Path=ActionLabel, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(848, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(849, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(850);
                                                        __builder12.AddAttribute(851, "Column", (object)0);
                                                        __builder12.AddAttribute(852, "Row", (object)11);
                                                        __builder12.AddAttribute(853, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(854);
                                                            // Row 11, the usage delay. This label pairs with the
                                                            // stack panel beside it rather than with a
                                                            // TextBlock.
                                                            __builder13.AddAttribute(855, "Text", "Usage Delay:");
                                                            __builder13.AddAttribute(856, "TextWrap", true);
                                                            __builder13.AddAttribute(857, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(858, "Id", (object)2809);
                                                            __builder13.AddAttribute(859, "VisibilityBinding", "{Binding Path=RawUsageDelay, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(860, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(861, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(862);
                                                        __builder12.AddAttribute(863, "Column", (object)1);
                                                        __builder12.AddAttribute(864, "Row", (object)11);
                                                        __builder12.AddAttribute(865, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // The value is a horizontal stack of two TextBlocks:
                                                            // the bound RawUsageDelay number and a fixed unit.
                                                            // Visibility is bound on the StackPanelElement, so
                                                            // that one binding hides both. The inner blocks
                                                            // carry no VisibilityBinding of their own, and the
                                                            // panel, not the text, holds the value margin
                                                            // "5,0,0,10".
                                                            __builder13.OpenComponent<global::System.Windows.Controls.StackPanelElement>(866);
                                                            __builder13.AddAttribute(867, "Orientation", (object)Orientation.Horizontal);
                                                            __builder13.AddAttribute(868, "Id", (object)2810);
                                                            __builder13.AddAttribute(869, "VisibilityBinding", "{Binding Path=RawUsageDelay, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(870, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(871, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder14) => {
                                                                // Each child of the stack panel sits in its own
                                                                // StackPanelContent part, in the order shown.
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(872);
                                                                __builder14.AddAttribute(873, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::System.Windows.Controls.TextBlock>(874);
                                                                    __builder15.AddAttribute(875, "TextBinding", "{Binding Path=RawUsageDelay}");
                                                                    __builder15.AddAttribute(876, "TextWrap", true);
                                                                    __builder15.AddAttribute(877, "Id", (object)2811);
                                                                    // Margin "0,0,5,0" leaves 5 units to the right of
                                                                    // the number. Example: a delay of 3 shows as "3",
                                                                    // then a 5-unit gap, then the unit text.
                                                                    __builder15.AddAttribute(878, "Margin", "0,0,5,0");
                                                                    __builder15.CloseComponent();
                                                                }
                                                                ));
                                                                __builder14.CloseComponent();
                                                                __builder14.AddMarkupContent(879, "\r\n                                                        ");
                                                                __builder14.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(880);
                                                                __builder14.AddAttribute(881, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder15) => {
                                                                    __builder15.OpenComponent<global::System.Windows.Controls.TextBlock>(882);
                                                                    // Fixed unit text. It is the same for every value,
                                                                    // so it covers singular and plural in one string.
                                                                    __builder15.AddAttribute(883, "Text", "second(s)");
                                                                    __builder15.AddAttribute(884, "Id", (object)2812);
                                                                    __builder15.CloseComponent();
                                                                }
                                                                ));
                                                                __builder14.CloseComponent();
                                                            }
                                                            ));
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(885, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(886);
                                                        __builder12.AddAttribute(887, "Column", (object)0);
                                                        __builder12.AddAttribute(888, "Row", (object)12);
                                                        __builder12.AddAttribute(889, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(890);
                                                            // Row 12, the usage delay message, with visibility
                                                            // on UsageDelayMessage through convZeroToObject.
                                                            __builder13.AddAttribute(891, "Text", "Usage Delay Message:");
                                                            __builder13.AddAttribute(892, "TextWrap", true);
                                                            __builder13.AddAttribute(893, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(894, "Id", (object)2813);
                                                            __builder13.AddAttribute(895, "VisibilityBinding", "{Binding Path=UsageDelayMessage, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(896, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(897, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(898);
                                                        __builder12.AddAttribute(899, "Column", (object)1);
                                                        __builder12.AddAttribute(900, "Row", (object)12);
                                                        __builder12.AddAttribute(901, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(902);
                                                            // The message is bound with no converter.
                                                            __builder13.AddAttribute(903, "TextBinding", "{Binding Path=UsageDelayMessage}");
                                                            __builder13.AddAttribute(904, "TextWrap", true);
                                                            __builder13.AddAttribute(905, "Id", (object)2814);
                                                            __builder13.AddAttribute(906, "VisibilityBinding", "{Binding Path=UsageDelayMessage, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(907, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(908, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(909);
                                                        __builder12.AddAttribute(910, "Column", (object)0);
                                                        __builder12.AddAttribute(911, "Row", (object)13);
                                                        __builder12.AddAttribute(912, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(913);
                                                            // Row 13, the usage animation.
                                                            __builder13.AddAttribute(914, "Text", "Usage Animation:");
                                                            __builder13.AddAttribute(915, "TextWrap", true);
                                                            __builder13.AddAttribute(916, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(917, "Id", (object)2815);
                                                            __builder13.AddAttribute(918, "VisibilityBinding", "{Binding Path=UsageAnimation, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(919, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(920, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(921);
                                                        __builder12.AddAttribute(922, "Column", (object)1);
                                                        __builder12.AddAttribute(923, "Row", (object)13);
                                                        __builder12.AddAttribute(924, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(925);
                                                            // UsageAnimation is converted by convEnumToText with
                                                            // RecipeUsageAnimationTextMap.
                                                            __builder13.AddAttribute(926, "TextBinding", "{Binding Path=UsageAnimation, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeUsageAnimationTextMap}}");
                                                            __builder13.AddAttribute(927, "TextWrap", true);
                                                            __builder13.AddAttribute(928, "Id", (object)2816);
                                                            __builder13.AddAttribute(929, "VisibilityBinding", "{Binding Path=UsageAnimation, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(930, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(931, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(932);
                                                        __builder12.AddAttribute(933, "Column", (object)0);
                                                        __builder12.AddAttribute(934, "Row", (object)14);
                                                        __builder12.AddAttribute(935, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(936);
                                                            // Row 14, the end of the usage animation.
                                                            __builder13.AddAttribute(937, "Text", "Usage Animation End:");
                                                            __builder13.AddAttribute(938, "TextWrap", true);
                                                            __builder13.AddAttribute(939, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(940, "Id", (object)2817);
                                                            __builder13.AddAttribute(941, "VisibilityBinding", "{Binding Path=UsageAnimationEnd, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(942, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(943, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(944);
                                                        __builder12.AddAttribute(945, "Column", (object)1);
                                                        __builder12.AddAttribute(946, "Row", (object)14);
                                                        __builder12.AddAttribute(947, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(948);
                                                            // UsageAnimationEnd is bound raw, without a text
                                                            // map, unlike UsageAnimation in row 13.
                                                            __builder13.AddAttribute(949, "TextBinding", "{Binding Path=UsageAnimationEnd}");
                                                            __builder13.AddAttribute(950, "TextWrap", true);
                                                            __builder13.AddAttribute(951, "Id", (object)2818);
                                                            __builder13.AddAttribute(952, "VisibilityBinding", "{Binding Path=UsageAnimationEnd, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(953, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(954, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(955);
                                                        __builder12.AddAttribute(956, "Column", (object)0);
                                                        __builder12.AddAttribute(957, "Row", (object)15);
                                                        __builder12.AddAttribute(958, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(959);
                                                            // Row 15, the dye color, with visibility on DyeColor
                                                            // through convNullToObject.
                                                            __builder13.AddAttribute(960, "Text", "Dye Color:");
                                                            __builder13.AddAttribute(961, "TextWrap", true);
                                                            __builder13.AddAttribute(962, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(963, "Id", (object)2819);
                                                            __builder13.AddAttribute(964, "VisibilityBinding", "{Binding Path=DyeColor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(965, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(966, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(967);
                                                        __builder12.AddAttribute(968, "Column", (object)1);
                                                        __builder12.AddAttribute(969, "Row", (object)15);
                                                        __builder12.AddAttribute(970, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            // The dye color is drawn as a swatch, not as text: a
                                                            // Border whose background comes from DyeColor
                                                            // through convRgbColorToBrush. It has a fixed size
                                                            // of 48 by 16 and is aligned Left, so it sits at the
                                                            // start of the value column.
                                                            __builder13.OpenComponent<global::System.Windows.Controls.BorderElement>(971);
                                                            __builder13.AddAttribute(972, "BackgroundBinding", "{Binding Path=DyeColor, Converter=convRgbColorToBrush}");
                                                            __builder13.AddAttribute(973, "Id", (object)2820);
                                                            __builder13.AddAttribute(974, "VisibilityBinding", "{Binding Path=DyeColor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(975, "HorizontalAlignment", (object)HorizontalAlignment.Left);
                                                            __builder13.AddAttribute(976, "Margin", "5,0,0,10");
                                                            __builder13.AddAttribute(977, "Width", (object)48d);
                                                            __builder13.AddAttribute(978, "Height", (object)16d);
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(979, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(980);
                                                        __builder12.AddAttribute(981, "Column", (object)0);
                                                        __builder12.AddAttribute(982, "Row", (object)16);
                                                        __builder12.AddAttribute(983, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(984);
                                                            // Row 16, ingredient keywords. It is the only row
                                                            // with index 16, and the right table's seventeenth
                                                            // RowDefinition exists for it.
                                                            __builder13.AddAttribute(985, "Text", "Ingredient Keywords:");
                                                            __builder13.AddAttribute(986, "TextWrap", true);
                                                            __builder13.AddAttribute(987, "TextAlignment", (object)TextAlignment.Right);
                                                            __builder13.AddAttribute(988, "Id", (object)2821);
                                                            __builder13.AddAttribute(989, "VisibilityBinding", "{Binding Path=ValidationIngredientKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(990, "Margin", "0,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        __builder12.CloseComponent();
                                                        __builder12.AddMarkupContent(991, "\r\n                                                ");
                                                        __builder12.OpenComponent<global::WpfLayout.Blazor.GridContent>(992);
                                                        __builder12.AddAttribute(993, "Column", (object)1);
                                                        __builder12.AddAttribute(994, "Row", (object)16);
                                                        __builder12.AddAttribute(995, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                            __builder13.OpenComponent<global::System.Windows.Controls.TextBlock>(996);
                                                            // ValidationIngredientKeywordList uses the same
                                                            // ItemKeywordTextMap as the item keywords in row 5,
                                                            // so both rows show keyword values through the same
                                                            // mapping.
                                                            __builder13.AddAttribute(997, "TextBinding", "{Binding Path=ValidationIngredientKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                                                            __builder13.AddAttribute(998, "TextWrap", true);
                                                            __builder13.AddAttribute(999, "Id", (object)2822);
                                                            __builder13.AddAttribute(1000, "VisibilityBinding", "{Binding Path=ValidationIngredientKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                                            __builder13.AddAttribute(1001, "Margin", "5,0,0,10");
                                                            __builder13.CloseComponent();
                                                        }
                                                        ));
                                                        // Closes the last GridContent of the right table.
                                                        // New right-table fields go before this point,
                                                        // together with a new RowDefinition.
                                                        __builder12.CloseComponent();
                                                    }
                                                    ));
                                                    __builder11.CloseComponent();
                                                }
                                                ));
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(1002, "\r\n                        ");
                                        // Final part of the body panel's chain (Dock None, with
                                        // IsLast on its container). It is nested in the
                                        // details-grid part's child content, so the link list
                                        // comes after the grid within panel 2751.
                                        __builder8.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(1003);
                                        __builder8.AddAttribute(1004, "Dock", "None");
                                        __builder8.AddAttribute(1005, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(1006);
                                            __builder9.AddAttribute(1007, "IsLast", true);
                                            __builder9.AddAttribute(1008, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                // Shows the whole bound object through the template
                                                // named LinkListTemplate. "{Binding}" has no Path,
                                                // so the content is the bound object itself, and the
                                                // template is referred to here only by name.
                                                __builder10.OpenComponent<global::System.Windows.Controls.ContentControl>(1009);
                                                __builder10.AddAttribute(1010, "ContentBinding", "{Binding}");
                                                __builder10.AddAttribute(1011, "ContentTemplate", "LinkListTemplate");
                                                __builder10.AddAttribute(1012, "Id", (object)2823);
                                                __builder10.CloseComponent();
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Closes panel 2745, the last component opened on this builder. Every
                // OpenComponent in the method is now matched by a CloseComponent, which Blazor
                // needs before the cascading value's fragment returns.
                __builder2.CloseComponent();
            });
        }
    }
}
namespace __Blazor.PgObjects.PgRecipeLayout0
{
    /// <summary>
    /// Holds a generic helper so that the type argument of CascadingValue&lt;TValue&gt; is inferred
    /// from the argument at the call site. BuildRenderTree passes this, so TValue becomes
    /// PgRecipeLayout0.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Emits one CascadingValue component. It uses seq for the component, __seq0 for Value and
        /// __seq1 for ChildContent, so the caller's numbers 0, 1 and 2 form one ascending sequence.
        /// The attributes follow OpenComponent directly, and the component is closed before the
        /// method returns, so the caller is left with a balanced frame.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
            __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
            // Because TValue is the concrete type of the argument, descendants get this value for
            // any cascading parameter whose type that concrete type is assignable to.
            __builder.AddAttribute(__seq0, "Value", __arg0);
            __builder.AddAttribute(__seq1, "ChildContent", __arg1);
            __builder.CloseComponent();
        }
    }
}
