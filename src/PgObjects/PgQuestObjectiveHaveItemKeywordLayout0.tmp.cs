/*
 * Lays out one bulleted objective row as a Blazor layout component that builds a wrap panel tree.
 * The row shows the Description, a count group fed by RawNumber and Number, and, inside
 * parentheses, a popup button whose header is the Keyword turned into text. OnInitialized takes
 * the data context from BindingTree.InitLayout, and SetParent records the owning parent. On the
 * first render the layout attaches itself to that parent. Children then report through AddChild,
 * which keeps the root panel, and NotifyChildLoaded, which passes the load on to the parent.
 */
#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
using System;

#line default
#line hidden
#nullable disable
    public partial class PgQuestObjectiveHaveItemKeywordLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        #pragma warning disable 1998
        /// <summary>
        /// Called once before rendering. DataContext is filled from InitLayout's out value before
        /// base.OnInitialized, so BuildRenderTree always renders with a context already set.
        /// </summary>
        protected override void OnInitialized() {
        // InitLayout is required to assign this out variable, which is why it has no initial value
        // here.
        object __o;
global::WpfLayout.Blazor.BindingTree.InitLayout(this, out __o);
DataContext = __o;
    base.OnInitialized();
}
        #pragma warning restore 1998


        // WpfLayout code section starts

        

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            // Parent changes only here. Without this call, Parent is null, so attachment and load
            // notices are both skipped.
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            // The base hook comes first, and the attach step that follows runs on the first render
            // only.
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                // With a null Parent at first render, this layout stays unattached for its whole
                // life, because no later render repeats the call.
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Set solely through SetParent.
        /// </summary>
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        /// <summary>
        /// Set solely in OnInitialized.
        /// </summary>
        public object DataContext { get; private set; }
        /// <summary>
        /// Null until AddChild receives a PanelElement, and cleared again if a later child is of
        /// any other type.
        /// </summary>
        public WpfLayout.Blazor.PanelElement? RootPanel { get; private set; }
        
        /// <summary>
        /// Lookups by name always fail here: the out value is null and the return is false whatever
        /// is asked.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Only the most recent child counts. The as-cast turns any non-panel child into a null
        /// RootPanel instead of throwing.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as WpfLayout.Blazor.PanelElement;

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Sends one NotifyLayoutLoaded for each child that loads, regardless of which child it
            // was, and nothing at all when no parent is set.
            Parent?.NotifyLayoutLoaded(this);
        }
        // WpfLayout code section ends

        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This layout is passed as the value of the outer helper, with Body and the wrap panel
            // inside its lambda. The integer arguments are Blazor sequence numbers, each fixed to
            // its own call site, used to match frames from one render to the next.
            __Blazor.PgObjects.PgQuestObjectiveHaveItemKeywordLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
#nullable restore
#line 5 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
      this

#line default
#line hidden
#nullable disable
            , 2, (__builder2) => {
                // Body renders ahead of the wrap panel.
                __builder2.AddContent(3, 
#nullable restore
#line 5 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                  Body

#line default
#line hidden
#nullable disable
                );
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // Unlike the dock-based row, the wrap panel is the root here, and the row has no
                // list below it. It holds five slots in order: bullet and description, count
                // group, "(", popup button, ")".
                __builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 
#nullable restore
#line 8 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                     1997

#line default
#line hidden
#nullable disable
                );
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanelElement>(10);
                        __builder4.AddAttribute(11, "Orientation", 
#nullable restore
#line 10 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                            WpfLayout.Blazor.Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddAttribute(12, "Id", 
#nullable restore
#line 10 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                                                                                          1998

#line default
#line hidden
#nullable disable
                        );
                        // Thickness order is left, top, right, bottom, so this is a 5-unit gap
                        // after the group.
                        __builder4.AddAttribute(13, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                            __builder5.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(17);
                                __builder6.AddAttribute(18, "Text", "•");
                                __builder6.AddAttribute(19, "Id", 
#nullable restore
#line 11 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                       1999

#line default
#line hidden
#nullable disable
                                );
                                // 2 units of space on the right of the bullet, before the
                                // Description text.
                                __builder6.AddAttribute(20, "Margin", "0,0,2,0");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(21, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(22);
                            __builder5.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(24);
                                // The path Description is text only, so the compiler cannot check
                                // it.
                                __builder6.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                __builder6.AddAttribute(26, "Id", 
#nullable restore
#line 13 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                   2000

#line default
#line hidden
#nullable disable
                                );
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
                        __builder4.AddAttribute(31, "Orientation", 
#nullable restore
#line 15 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                            WpfLayout.Blazor.Orientation.Horizontal

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddAttribute(32, "Id", 
#nullable restore
#line 15 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                                                                                          2001

#line default
#line hidden
#nullable disable
                        );
                        // Shown according to RawNumber through convIntGreaterThanOne, while the
                        // digits come from Number. Keep both in mind when changing either
                        // property.
                        __builder4.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        __builder4.AddAttribute(34, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(36);
                            __builder5.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(38);
                                // With no margins between them, "(x", Number and ")" read as one
                                // token, such as (x2) when Number shows 2.
                                __builder6.AddAttribute(39, "Text", "(x");
                                __builder6.AddAttribute(40, "Id", 
#nullable restore
#line 18 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                       2002

#line default
#line hidden
#nullable disable
                                );
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(41, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(42);
                            __builder5.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(44);
                                __builder6.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
                                // TextWrap is set only on the Number block, so no other text in
                                // the row wraps.
                                __builder6.AddAttribute(46, "TextWrap", 
#nullable restore
#line 21 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                                 true

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(47, "Id", 
#nullable restore
#line 21 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                                                2003

#line default
#line hidden
#nullable disable
                                );
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(48, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(49);
                            __builder5.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(51);
                                __builder6.AddAttribute(52, "Text", ")");
                                __builder6.AddAttribute(53, "Id", 
#nullable restore
#line 24 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                       2004

#line default
#line hidden
#nullable disable
                                );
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
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(57);
                        // These parentheses are separate slots that enclose the popup button, not
                        // part of its header.
                        __builder4.AddAttribute(58, "Text", "(");
                        __builder4.AddAttribute(59, "Id", 
#nullable restore
#line 27 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                               2005

#line default
#line hidden
#nullable disable
                        );
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(60, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(61);
                    __builder3.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<CustomControls.PopupButton>(63);
                        // The header text is Keyword run through convEnumToText, with the static
                        // ItemKeywordTextMap as converter parameter.
                        __builder4.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        __builder4.AddAttribute(65, "Content", "{Binding}");
                        // The popup template is referred to by its name,
                        // ObjectiveHaveItemKeywordPopupTemplate. Renaming the template without
                        // changing this string still compiles.
                        __builder4.AddAttribute(66, "ContentTemplate", "ObjectiveHaveItemKeywordPopupTemplate");
                        // Right is passed as a string, as are the other enum-like settings in this
                        // tree.
                        __builder4.AddAttribute(67, "ButtonAlignment", "Right");
                        __builder4.AddAttribute(68, "Id", 
#nullable restore
#line 28 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                                                                                                                                                     2006

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddAttribute(69, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The button part comes first and the popup part second, and neither
                            // takes attributes.
                            __builder5.OpenComponent<WpfLayout.Blazor.ButtonPart>(70);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(71, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.PopupPart>(72);
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(73, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(74);
                    __builder3.AddAttribute(75, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(76);
                        __builder4.AddAttribute(77, "Text", ")");
                        __builder4.AddAttribute(78, "Id", 
#nullable restore
#line 32 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHaveItemKeywordLayout0.xaml"
                               2007

#line default
#line hidden
#nullable disable
                        );
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Closes the root wrap panel, the last frame this layout emits after Body.
                __builder2.CloseComponent();
            }
            );
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
