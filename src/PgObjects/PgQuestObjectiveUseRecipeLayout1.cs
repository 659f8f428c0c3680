/*
 * Shows one quest objective as a wrapping row of bound text pieces after the layout Body: a
 * bulleted description, then optional count, skill, recipe and result-keyword clauses.
 * OnInitialized gets the data object from BindingTree.InitLayout and stores it as DataContext
 * before the first BuildRenderTree. After the first render the layout attaches itself to Parent.
 * When its child reports loaded, it tells Parent the whole layout has loaded. SetParent must be
 * called before the first render for either call to reach anything, because both use a
 * null-conditional Parent.
 */
#pragma warning disable 1591

namespace PgObjects
{
    /// <summary>
    /// Plays two roles: as ILayout it is attached to a parent, and as IFrameworkElementParent it
    /// receives its root panel and the loaded signal.
    /// </summary>
    public class PgQuestObjectiveUseRecipeLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        #pragma warning disable 1998
        /// <summary>
        /// In the Blazor lifecycle this runs before the first BuildRenderTree, so DataContext
        /// already holds InitLayout's result when the tree is first built.
        /// </summary>
        protected override void OnInitialized()
        {
            object e;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out e);
            // Whatever InitLayout hands back through its out argument becomes DataContext, null
            // included; this is the only assignment of the property.
            DataContext = e;
            base.OnInitialized();
        }
        #pragma warning restore 1998
        /// <summary>
        /// Stores the target for SetAttachedLayout and NotifyLayoutLoaded; a later call replaces
        /// the earlier parent, and null is accepted unchecked.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The base handling runs first; the attach step below runs only on the first render, so
        /// re-renders never attach the layout again.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // If SetParent has not been called by now, the attach is skipped for good, since
                // firstRender is false on every later render.
                Parent?.SetAttachedLayout(this);
            }
        }
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        /// <summary>
        /// Set once in OnInitialized; the binding expression strings below name properties of this
        /// object, such as Description, Number and Skill_Key.
        /// </summary>
        public object DataContext { get; private set; }
        /// <summary>
        /// Null until AddChild runs, and null again after AddChild receives a child that is not a
        /// PanelElement.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Lookup never succeeds: any name yields false with a null child, so callers must treat
        /// named children of this layout as absent.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call overwrites the previous root; the as-cast gives null instead of throwing
            // when the child is another FrameworkElement type.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }
        /// <summary>
        /// Ignores which child loaded and forwards one layout-level notice; each report from a
        /// child produces one NotifyLayoutLoaded on Parent.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        /// <summary>
        /// The first integer in each builder call is a Blazor sequence number that the renderer
        /// uses to diff frames; numbers must stay unique and ascending in source order, so renumber
        /// rather than reuse one when adding or moving elements.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The helper is given the builder, sequence numbers 0 to 2, this layout instance and
            // the fragment below, so everything that follows is built inside that fragment.
            __Blazor.PgObjects.PgQuestObjectiveUseRecipeLayout1.TypeInference.CreateCascadingValue_0<PgQuestObjectiveUseRecipeLayout1>(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body, the content placed into this layout, is emitted first, ahead of the
                // objective row.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Root panel holding five WrapPanelContent entries in order: description, count,
                // skill, recipe and result keyword, each wrapping one horizontal
                // StackPanelElement.
                __builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (System.Int32)(2469));
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(10);
                        __builder4.AddAttribute(11, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(12, "Id", (System.Int32)(2470));
                        // Margin strings follow the WPF left,top,right,bottom order, so "0,0,5,0"
                        // leaves 5 units of space to the right of this entry.
                        __builder4.AddAttribute(13, "Margin", ("0,0,5,0"));
                        __builder4.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                            __builder5.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(17);
                                __builder6.AddAttribute(18, "Text", ("•"));
                                __builder6.AddAttribute(19, "Id", (System.Int32)(2471));
                                // Gives 2 units of right margin between the bullet glyph and the
                                // description text.
                                __builder6.AddAttribute(20, "Margin", ("0,0,2,0"));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(21, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(22);
                            __builder5.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(24);
                                // TextBinding carries a binding expression string rather than
                                // literal text, so the shown text comes from the Description
                                // property.
                                __builder6.AddAttribute(25, "TextBinding", ("{Binding Path=Description}"));
                                __builder6.AddAttribute(26, "Id", (System.Int32)(2472));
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
                    __builder3.AddMarkupContent(27, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(28);
                    __builder3.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(30);
                        __builder4.AddAttribute(31, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(32, "Id", (System.Int32)(2473));
                        // Visibility is tested on RawNumber through convIntGreaterThanOne, while
                        // the number shown between the brackets reads Number, so the test and the
                        // displayed value use different properties.
                        __builder4.AddAttribute(33, "VisibilityBinding", ("{Binding Path=RawNumber, Converter=convIntGreaterThanOne}"));
                        __builder4.AddAttribute(34, "Margin", ("0,0,5,0"));
                        __builder4.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(36);
                            __builder5.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(38);
                                // The opening "(x" and the closing ")" are separate TextBlocks
                                // with no margin, placed on either side of the bound number.
                                __builder6.AddAttribute(39, "Text", ("(x"));
                                __builder6.AddAttribute(40, "Id", (System.Int32)(2474));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(41, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(42);
                            __builder5.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(44);
                                __builder6.AddAttribute(45, "TextBinding", ("{Binding Path=Number}"));
                                // TextWrap true lets a long Number value wrap within its piece
                                // instead of extending the row.
                                __builder6.AddAttribute(46, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>((global::System.Boolean)(true)));
                                __builder6.AddAttribute(47, "Id", (System.Int32)(2475));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(48, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(49);
                            __builder5.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(51);
                                __builder6.AddAttribute(52, "Text", (")"));
                                __builder6.AddAttribute(53, "Id", (System.Int32)(2476));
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
                    __builder3.AddMarkupContent(54, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(55);
                    __builder3.AddAttribute(56, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(57);
                        __builder4.AddAttribute(58, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(59, "Id", (System.Int32)(2477));
                        // Visibility reads Skill_Key through convNullToObject with the
                        // CollapsedVisible resource as parameter; the hyperlink below reads the
                        // same key.
                        __builder4.AddAttribute(60, "VisibilityBinding", ("{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"));
                        __builder4.AddAttribute(61, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(62);
                            __builder5.AddAttribute(63, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(64);
                                __builder6.AddAttribute(65, "Text", ("(Use Skill"));
                                __builder6.AddAttribute(66, "Id", (System.Int32)(2478));
                                // The 5-unit right margin separates the label from the hyperlink
                                // that follows.
                                __builder6.AddAttribute(67, "Margin", ("0,0,5,0"));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(68, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(69);
                            __builder5.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // Both hyperlink bindings look up Skill_Key in SkillObjects.
                                // convKeyToObject supplies the parameter for NavigateLinkCommand,
                                // and convKeyToObjectName supplies the text. Only the text binding
                                // states Mode=OneWay.
                                __builder6.OpenComponent<System.Windows.Documents.Hyperlink>(71);
                                __builder6.AddAttribute(72, "Command", ("NavigateLinkCommand"));
                                __builder6.AddAttribute(73, "CommandParameterBinding", ("{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}"));
                                __builder6.AddAttribute(74, "TextBinding", ("{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}"));
                                __builder6.AddAttribute(75, "NavigateUri", ("unused"));
                                __builder6.AddAttribute(76, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>((global::System.Boolean)(true)));
                                __builder6.AddAttribute(77, "Id", (System.Int32)(2479));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(78, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(79);
                            __builder5.AddAttribute(80, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(81);
                                __builder6.AddAttribute(82, "Text", (")"));
                                __builder6.AddAttribute(83, "Id", (System.Int32)(2480));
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
                    __builder3.AddMarkupContent(84, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(85);
                    __builder3.AddAttribute(86, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(87);
                        __builder4.AddAttribute(88, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(89, "Id", (System.Int32)(2481));
                        // Visibility reads Target through convZeroToObject with CollapsedVisible;
                        // the popup header below reads the same Target.
                        __builder4.AddAttribute(90, "VisibilityBinding", ("{Binding Path=Target, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"));
                        __builder4.AddAttribute(91, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(92);
                            __builder5.AddAttribute(93, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(94);
                                __builder6.AddAttribute(95, "Text", ("(Use Recipe"));
                                __builder6.AddAttribute(96, "Id", (System.Int32)(2482));
                                __builder6.AddAttribute(97, "Margin", ("0,0,5,0"));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(98, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(99);
                            __builder5.AddAttribute(100, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The header text is Target passed through convEnumToText with
                                // RecipeKeywordTextMap. The popup content is the whole data object
                                // ("{Binding}"), rendered with ObjectiveUseRecipePopupTemplate1,
                                // and the button is aligned right.
                                __builder6.OpenComponent<global::CustomControls.PopupButton>(101);
                                __builder6.AddAttribute(102, "HeaderBinding", ("{Binding Path=Target, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}"));
                                __builder6.AddAttribute(103, "Content", ("{Binding}"));
                                __builder6.AddAttribute(104, "ContentTemplate", ("ObjectiveUseRecipePopupTemplate1"));
                                __builder6.AddAttribute(105, "ButtonAlignment", ("Right"));
                                __builder6.AddAttribute(106, "Id", (System.Int32)(2483));
                                // ButtonPart and PopupPart are emitted in that order as the popup
                                // button's two child parts, with no attributes of their own.
                                __builder6.AddAttribute(107, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<WpfLayout.Blazor.ButtonPart>(108);
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(109, "\r\n                    ");
                                    __builder7.OpenComponent<WpfLayout.Blazor.PopupPart>(110);
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(111, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(112);
                            __builder5.AddAttribute(113, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(114);
                                __builder6.AddAttribute(115, "Text", (")"));
                                __builder6.AddAttribute(116, "Id", (System.Int32)(2484));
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
                    __builder3.AddMarkupContent(117, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(118);
                    __builder3.AddAttribute(119, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(120);
                        __builder4.AddAttribute(121, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(122, "Id", (System.Int32)(2485));
                        // Same shape as the recipe clause, but keyed on ResultItemKeyword:
                        // visibility uses convZeroToObject with CollapsedVisible, and the header
                        // and template below differ.
                        __builder4.AddAttribute(123, "VisibilityBinding", ("{Binding Path=ResultItemKeyword, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"));
                        __builder4.AddAttribute(124, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(125);
                            __builder5.AddAttribute(126, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(127);
                                __builder6.AddAttribute(128, "Text", ("(Use recipes resulting in"));
                                __builder6.AddAttribute(129, "Id", (System.Int32)(2486));
                                __builder6.AddAttribute(130, "Margin", ("0,0,5,0"));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(131, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(132);
                            __builder5.AddAttribute(133, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::CustomControls.PopupButton>(134);
                                // The header maps ResultItemKeyword through ItemKeywordTextMap,
                                // and the popup shows the whole data object with
                                // ObjectiveUseRecipePopupTemplate2.
                                __builder6.AddAttribute(135, "HeaderBinding", ("{Binding Path=ResultItemKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}"));
                                __builder6.AddAttribute(136, "Content", ("{Binding}"));
                                __builder6.AddAttribute(137, "ContentTemplate", ("ObjectiveUseRecipePopupTemplate2"));
                                __builder6.AddAttribute(138, "ButtonAlignment", ("Right"));
                                __builder6.AddAttribute(139, "Id", (System.Int32)(2487));
                                __builder6.AddAttribute(140, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<WpfLayout.Blazor.ButtonPart>(141);
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(142, "\r\n                    ");
                                    __builder7.OpenComponent<WpfLayout.Blazor.PopupPart>(143);
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(144, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(145);
                            __builder5.AddAttribute(146, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(147);
                                __builder6.AddAttribute(148, "Text", (")"));
                                __builder6.AddAttribute(149, "Id", (System.Int32)(2488));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    // Each OpenComponent above is matched by a CloseComponent at the same nesting
                    // level; a missing close would misplace every later frame in the tree.
                    __builder3.CloseComponent();
                }
                ));
                // Closes the root wrap panel; nothing follows it inside the fragment.
                __builder2.CloseComponent();
            }
            ));
        }
    }
}
#pragma warning restore 1591
