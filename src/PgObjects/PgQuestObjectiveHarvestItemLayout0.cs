/*
 * Renders one harvest-item quest objective as a nested panel tree built through Blazor render
 * calls: a top row with a fixed marker and the Description text, an "(x Number)" group, and the
 * item name as a command link in parentheses, then a requirement list below it. OnInitialized
 * takes its DataContext from BindingTree.InitLayout before the tree is built. Panel elements
 * report back through AddChild and NotifyChildLoaded, which store the root panel and pass load
 * events up to the parent set by SetParent. That parent learns of this layout once, after the
 * first render, so SetParent must be called before then or the notice is skipped.
 */
#pragma warning disable 1591

namespace PgObjects
{
    /// <summary>
    /// Serves at once as a Blazor layout, as a WpfLayout layout and as the parent that child
    /// framework elements attach to. Parent, DataContext and RootPanel are changed only by its own
    /// methods.
    /// </summary>
    public class PgQuestObjectiveHarvestItemLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Filled by InitLayout through the out parameter. It becomes the DataContext for the
            // rest of this instance's life, since nothing else assigns DataContext.
            System.Object _layout;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out _layout);
            // Assigned before base.OnInitialized runs. Blazor calls OnInitialized before the first
            // BuildRenderTree, so DataContext is already set when the element tree is created.
            DataContext = _layout;
            base.OnInitialized();
        }
        /// <summary>
        /// The only way Parent gets set, because its setter is private. A second call replaces the
        /// earlier parent.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(System.Boolean firstRender)
        {
            base.OnAfterRender(firstRender);
            // firstRender is true only on the first render of this instance, so the parent is told
            // about the attached layout once, however often the component re-renders.
            if (firstRender)
            {
                // The null-conditional call means a layout with no parent renders without raising
                // an error and reports to no one.
                Parent?.SetAttachedLayout(this);
            }
        }
        /// <summary>
        /// Null until SetParent is called. Every use in this class goes through ?. so a null value
        /// only silences notifications.
        /// </summary>
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public System.Object DataContext { get; private set; }
        /// <summary>
        /// Holds only the last child passed to AddChild, and only when that child is a
        /// PanelElement.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
        public System.Boolean FindChildByName(System.String name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // The as cast yields null for any child that is not a PanelElement, so such a call
            // clears RootPanel. Each call overwrites the earlier value. For example, adding a
            // panel and then a non-panel element leaves RootPanel null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Ignores which child loaded and reports this whole layout to the parent. A layout
            // whose children load several times sends one notice per call.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Passes this instance, at sequence 1, together with the content fragment, at sequence
            // 2, to CreateCascadingValue_0. The integer first argument of each builder call is a
            // Blazor sequence number used when diffing renders. These numbers must stay unique and
            // in source order within this method, so edits to the tree should keep that order and
            // not reuse a number.
            __Blazor.PgObjects.PgQuestObjectiveHarvestItemLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestObjectiveHarvestItemLayout0>(__builder, 0, 1, this, 2, new Microsoft.AspNetCore.Components.RenderFragment((__builder2) => {
                // The layout's Body is emitted ahead of the dock panel, so routed page content
                // comes before the objective markup and not inside it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Each framework element in this tree carries its own Id, running from 1921 here
                // through 1933 on the requirement list, with no value repeated.
                __builder2.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1921));
                __builder2.AddAttribute(7, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
                    // The first dock region is pinned to Top and holds the whole single-line
                    // description of the objective.
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder4) => {
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder5) => {
                            // The wrap panel holds five WrapPanelContent entries in a fixed order:
                            // marker and description, count group, opening parenthesis, item link,
                            // closing parenthesis. When the width runs out, a whole entry moves to
                            // the next line.
                            __builder5.OpenComponent<System.Windows.Controls.WrapPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1922));
                            __builder5.AddAttribute(15, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder6) => {
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
                                __builder6.AddAttribute(17, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.StackPanelElement>(18);
                                    __builder7.AddAttribute(19, "Orientation", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                                    __builder7.AddAttribute(20, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1923));
                                    // Four comma-separated values. The same string is used on the
                                    // count group below, giving both horizontal groups the same
                                    // spacing.
                                    __builder7.AddAttribute(21, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(22, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(23);
                                        __builder8.AddAttribute(24, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(25);
                                            // A fixed literal marker set in front of the
                                            // description, with its own small margin that
                                            // separates it from the text.
                                            __builder9.AddAttribute(26, "Text", "\u2022");
                                            __builder9.AddAttribute(27, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1924));
                                            __builder9.AddAttribute(28, "Margin", "0,0,2,0");
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(29, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(30);
                                        __builder8.AddAttribute(31, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(32);
                                            // Bound to Description on the current data context. No
                                            // converter is used, so the value is shown as it is.
                                            __builder9.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                                            __builder9.AddAttribute(34, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1925));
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
                                __builder6.AddMarkupContent(35, "\r\n                ");
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(36);
                                __builder6.AddAttribute(37, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.StackPanelElement>(38);
                                    __builder7.AddAttribute(39, "Orientation", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                                    __builder7.AddAttribute(40, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1926));
                                    // Visibility is read from RawNumber through
                                    // convIntGreaterThanOne, while the visible count text is bound
                                    // to Number. The show/hide test and the displayed value
                                    // therefore come from two different properties, and both must
                                    // be kept in step when either changes.
                                    __builder7.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                                    __builder7.AddAttribute(42, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(43, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(44);
                                        __builder8.AddAttribute(45, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(46);
                                            // Together with the ")" text below, this fixed text
                                            // surrounds the bound Number, so a Number of 3
                                            // displays as "(x" "3" ")", laid out side by side by
                                            // the horizontal stack panel.
                                            __builder9.AddAttribute(47, "Text", "(x");
                                            __builder9.AddAttribute(48, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1927));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(49, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(50);
                                        __builder8.AddAttribute(51, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(52);
                                            __builder9.AddAttribute(53, "TextBinding", "{Binding Path=Number}");
                                            // Only the bound Number text wraps. The fixed "(x" and
                                            // ")" texts next to it have no wrap setting.
                                            __builder9.AddAttribute(54, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                            __builder9.AddAttribute(55, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1928));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(56, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(57);
                                        __builder8.AddAttribute(58, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(59);
                                            __builder9.AddAttribute(60, "Text", ")");
                                            __builder9.AddAttribute(61, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1929));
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
                                __builder6.AddMarkupContent(62, "\r\n                ");
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(63);
                                __builder6.AddAttribute(64, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.TextBlock>(65);
                                    // This parenthesis and the closing one after the link are
                                    // separate wrap entries and not part of the link. A line break
                                    // can therefore fall between a parenthesis and the item name.
                                    __builder7.AddAttribute(66, "Text", "(");
                                    __builder7.AddAttribute(67, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1930));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(68, "\r\n                ");
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(69);
                                __builder6.AddAttribute(70, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Documents.Hyperlink>(71);
                                    // The command is named as a string and not passed as an
                                    // object, so it is matched by name at a later stage. Renaming
                                    // the command elsewhere has to be matched here.
                                    __builder7.AddAttribute(72, "Command", "NavigateLinkCommand");
                                    // The click parameter and the shown text both start from
                                    // Item_Key with ConverterParameter ItemObjects, but use
                                    // different converters. One yields the parameter object and
                                    // the other yields the display name. Only the text binding
                                    // states OneWay.
                                    __builder7.AddAttribute(73, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                    __builder7.AddAttribute(74, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                    __builder7.AddAttribute(75, "NavigateUri", "unused");
                                    __builder7.AddAttribute(76, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1931));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(77, "\r\n                ");
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(78);
                                __builder6.AddAttribute(79, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.TextBlock>(80);
                                    __builder7.AddAttribute(81, "Text", ")");
                                    __builder7.AddAttribute(82, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1932));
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
                        __builder4.AddMarkupContent(83, "\r\n        ");
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContent>(84);
                        // The second dock region has no fixed side and holds only the requirement
                        // list under the top row.
                        __builder4.AddAttribute(85, "Dock", "None");
                        __builder4.AddAttribute(86, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(87);
                            // Marks this container as the last one in the dock panel. Of the two
                            // DockPanelContainer instances in this tree, only this one sets
                            // IsLast.
                            __builder5.AddAttribute(88, "IsLast", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(89, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.ItemsControlElement<System.Object>>(90);
                                // The list is typed as ItemsControlElement<System.Object>, so the
                                // items of QuestObjectiveRequirementList are handled as plain
                                // objects with no element type enforced at this point.
                                __builder6.AddAttribute(91, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
                                __builder6.AddAttribute(92, "Id", (System.Object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1933));
                                // Visibility depends on the same QuestObjectiveRequirementList
                                // through convZeroToObject, with the CollapsedVisible resource as
                                // its parameter. Replacing the list object therefore affects both
                                // the items and whether the block is shown.
                                __builder6.AddAttribute(93, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                // Four comma-separated values, the first being 10. It is the only
                                // margin here whose first value is non-zero, which places the
                                // requirement list in from the top row.
                                __builder6.AddAttribute(94, "Margin", "10,0,0,0");
                                __builder6.AddAttribute(95, "ChildContent", (System.MulticastDelegate) new Microsoft.AspNetCore.Components.RenderFragment((__builder7) => {
                                    // An ItemsControlContent with no attributes and no child
                                    // content is opened and closed at once. The same object type
                                    // argument as the enclosing items control must be kept.
                                    __builder7.OpenComponent<WpfLayout.Blazor.ItemsControlContent<System.Object>>(96);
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
                __builder2.CloseComponent();
            }
            ));
        }
    }
}
#pragma warning restore 1591
