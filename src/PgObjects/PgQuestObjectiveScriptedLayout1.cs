/*
 * Shows one quest objective row as a Blazor layout component and connects it to an enclosing
 * layout. Initialization stores the data context that BindingTree.InitLayout hands back. Once
 * SetParent has supplied a parent, the first completed render attaches this layout to that parent.
 * Child elements call AddChild to record a root panel and NotifyChildLoaded to pass a loaded
 * signal upward. The render tree publishes this instance as a cascading value around the routed
 * Body and a dock panel of bound text and content.
 */
namespace PgObjects
{
    using System;
    using Microsoft.AspNetCore.Components;
    using System.Windows;
    using WpfLayout.Blazor;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Animation;
    using System.Windows.Controls;
    
    /// <summary>
    /// Sits between a parent ILayoutParent and its own child elements; its only state is Parent,
    /// DataContext and RootPanel, each writable solely from inside the class.
    /// </summary>
    public class PgQuestObjectiveScriptedLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is assigned before base.OnInitialized, so it is in place by the time the
        /// component first renders.
        /// </summary>
        protected override void OnInitialized()
        {
            object dataContext;
            // The out value from InitLayout is kept exactly as returned, whether or not it is
            // null.
            BindingTree.InitLayout(this, out dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }
        /// <summary>
        /// The parent has to be set before the first render completes, because attachment happens
        /// only then. Setting it later still routes NotifyChildLoaded calls to the new parent.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attachment is limited to the first render, so repeated renders never call
            // SetAttachedLayout again. With Parent still null, the step is skipped.
            if (firstRender)
            {
                if (Parent != null)
                {
                    Parent.SetAttachedLayout(this);
                }
            }
        }
        /// <summary>
        /// Null until SetParent runs; both of its uses test for null before calling into it.
        /// </summary>
        public ILayoutParent Parent
        {
            get;
            private set;
        }
        
        public object DataContext
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Reflects only the latest AddChild argument and is null before any child is added.
        /// </summary>
        public PanelElement RootPanel
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Any name, including null, produces a false result and a null child, so callers searching
        /// through this layout get no element back.
        /// </summary>
        public bool FindChildByName(
                    string name,
                    out FrameworkElement child)
        {
            child = null;
            return false;
        }
        
        /// <summary>
        /// The as cast turns a non-panel child into null, so RootPanel ends up null after such a
        /// call even if a panel was stored before. Only the last child passed is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = (child as PanelElement);
        }
        
        /// <summary>
        /// The loaded child is not inspected; each call raises one NotifyLayoutLoaded on the
        /// parent, so two loaded children produce two notifications. With no parent nothing is
        /// sent.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            if (Parent != null)
            {
                Parent.NotifyLayoutLoaded(this);
            }
        }
        #pragma warning disable 1998
        /// <summary>
        /// Blazor compares frames by these sequence numbers, which must remain fixed for each
        /// source position. Every nested RenderFragment lambda supplies the ChildContent of the
        /// component opened directly before it.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Publishing this layout as the CascadingValue lets descendant components with a
            // matching cascading parameter receive the instance.
            __builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptedLayout1>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                // Body comes first, ahead of whitespace markup and the dock panel.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<DockPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (int)(2252));
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
                    // The top region's wrap panel contains, in order, the bullet and description
                    // row, the bracketed count row, and the prerequisite message.
                    __builder3.OpenComponent<DockPanelContent>(8);
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WrapPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", (int)(2253));
                            __builder5.AddAttribute(15, "ChildContent", (RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<WrapPanelContent>(16);
                                __builder6.AddAttribute(17, "ChildContent", (RenderFragment)((__builder7) => {
                                    // A horizontal row that pairs a fixed bullet glyph with the
                                    // bound description text.
                                    __builder7.OpenComponent<StackPanelElement>(18);
                                    __builder7.AddAttribute(19, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                    __builder7.AddAttribute(20, "Id", (int)(2254));
                                    __builder7.AddAttribute(21, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(22, "ChildContent", (RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<StackPanelContent>(23);
                                        __builder8.AddAttribute(24, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(25);
                                            __builder9.AddAttribute(26, "Text", "•");
                                            __builder9.AddAttribute(27, "Id", (int)(2255));
                                            __builder9.AddAttribute(28, "Margin", "0,0,2,0");
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(29, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(30);
                                        __builder8.AddAttribute(31, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(32);
                                            // Bound to Description on the data context, so this
                                            // text changes with that property, unlike the fixed
                                            // strings around it.
                                            __builder9.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                                            __builder9.AddAttribute(34, "Id", (int)(2256));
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
                                __builder6.OpenComponent<WrapPanelContent>(36);
                                __builder6.AddAttribute(37, "ChildContent", (RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<StackPanelElement>(38);
                                    __builder7.AddAttribute(39, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                                    __builder7.AddAttribute(40, "Id", (int)(2257));
                                    // The row's visibility is driven by RawNumber through
                                    // convIntGreaterThanOne, but the count text is bound to
                                    // Number. Showing the row and filling it are governed by
                                    // different properties.
                                    __builder7.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                                    __builder7.AddAttribute(42, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(43, "ChildContent", (RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<StackPanelContent>(44);
                                        __builder8.AddAttribute(45, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(46);
                                            // "(x", the bound Number and ")" are separate text
                                            // blocks laid side by side; a Number of 5 renders as
                                            // "(x", "5", ")".
                                            __builder9.AddAttribute(47, "Text", "(x");
                                            __builder9.AddAttribute(48, "Id", (int)(2258));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(49, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(50);
                                        __builder8.AddAttribute(51, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(52);
                                            __builder9.AddAttribute(53, "TextBinding", "{Binding Path=Number}");
                                            // Wrapping is enabled on the bound Number only, not on
                                            // the bracket pieces.
                                            __builder9.AddAttribute(54, "TextWrap", true);
                                            __builder9.AddAttribute(55, "Id", (int)(2259));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(56, "\r\n                        ");
                                        __builder8.OpenComponent<StackPanelContent>(57);
                                        __builder8.AddAttribute(58, "ChildContent", (RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<TextBlock>(59);
                                            __builder9.AddAttribute(60, "Text", ")");
                                            __builder9.AddAttribute(61, "Id", (int)(2260));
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
                                __builder6.OpenComponent<WrapPanelContent>(63);
                                __builder6.AddAttribute(64, "ChildContent", (RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<TextBlock>(65);
                                    __builder7.AddAttribute(66, "Text", "(Must complete previous objectives first)");
                                    __builder7.AddAttribute(67, "TextWrap", true);
                                    __builder7.AddAttribute(68, "Id", (int)(2261));
                                    // The fixed message appears according to
                                    // MustCompleteEarlierObjectivesFirst, converted by
                                    // convBooleanToObject with the CollapsedVisible resource as
                                    // its parameter.
                                    __builder7.AddAttribute(69, "VisibilityBinding", "{Binding Path=MustCompleteEarlierObjectivesFirst, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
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
                        __builder4.AddMarkupContent(70, "\r\n        ");
                        __builder4.OpenComponent<DockPanelContent>(71);
                        // This second region uses Dock "None" with its container marked IsLast,
                        // while the top container carries no IsLast flag.
                        __builder4.AddAttribute(72, "Dock", "None");
                        __builder4.AddAttribute(73, "ChildContent", (RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<DockPanelContainer>(74);
                            __builder5.AddAttribute(75, "IsLast", true);
                            __builder5.AddAttribute(76, "ChildContent", (RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<ContentControl>(77);
                                // QuestObjectiveRequirement feeds both the shown content and,
                                // through convNullToObject with CollapsedVisible, the visibility,
                                // so a single property controls what is shown and whether it
                                // appears.
                                __builder6.AddAttribute(78, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                                __builder6.AddAttribute(79, "Id", (int)(2262));
                                __builder6.AddAttribute(80, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                __builder6.AddAttribute(81, "Margin", "10,0,0,0");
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
            // Closing the CascadingValue completes the tree; the builder needs each OpenComponent
            // above to be matched by a CloseComponent at the same nesting level.
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
