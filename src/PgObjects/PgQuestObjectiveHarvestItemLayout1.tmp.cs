/*
 * Lays out one bulleted objective row as a Blazor layout component that builds a panel tree
 * instead of HTML. The top part of the row holds a bullet with the Description, a count group fed
 * by RawNumber and Number, and a hyperlink to the item named by Item_Key, set in parentheses.
 * Below it sits a list bound to QuestObjectiveRequirementList. OnInitialized takes the data
 * context from BindingTree.InitLayout, and SetParent records the owning parent. After the first
 * render the layout attaches itself to that parent. Child elements then report back through
 * AddChild, which keeps the root panel, and NotifyChildLoaded, which passes the load on to the
 * parent.
 */
#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
using System;

#line default
#line hidden
#nullable disable
    public partial class PgQuestObjectiveHarvestItemLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        #pragma warning disable 1998
        /// <summary>
        /// Runs once, before the first render. InitLayout returns the data context through its out
        /// argument, and DataContext is assigned from it before the base method runs, so it is
        /// already set when BuildRenderTree reads bindings.
        /// </summary>
        protected override void OnInitialized() {
        // Left unassigned on purpose, because InitLayout must assign it as an out argument. Its
        // static type is object, so DataContext carries no compile-time type, and binding paths
        // are never checked against it.
        object __o;
global::WpfLayout.Blazor.BindingTree.InitLayout(this, out __o);
DataContext = __o;
    base.OnInitialized();
}
        #pragma warning restore 1998


        // WpfLayout code section starts

        

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            // This is the only place Parent is written. Until it is called, Parent stays null, and
            // the null-conditional calls in OnAfterRender and NotifyChildLoaded quietly do
            // nothing.
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            // The base hook runs first. The firstRender check then limits attachment to one call,
            // so later re-renders never call SetAttachedLayout again.
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                // If SetParent has not run before the first render, Parent is null here and the
                // layout is never attached, since no later render retries this.
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Written only by SetParent. The private setter keeps other code from swapping the parent.
        /// </summary>
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        /// <summary>
        /// Written only in OnInitialized, from InitLayout's out value, and never changed
        /// afterwards.
        /// </summary>
        public object DataContext { get; private set; }
        /// <summary>
        /// Holds the last child passed to AddChild, but only if that child is a PanelElement. It is
        /// null before any AddChild call.
        /// </summary>
        public WpfLayout.Blazor.PanelElement? RootPanel { get; private set; }
        
        /// <summary>
        /// Never finds anything: for every name, including null, child comes back null and the
        /// result is false. Callers searching this layout by name always take their not-found path.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call overwrites RootPanel, so when several children are added only the last one is
        /// kept. The as-cast gives null instead of throwing, so adding a TextBlock, for example,
        /// sets RootPanel to null.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as WpfLayout.Blazor.PanelElement;

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The child argument is ignored. Every child load becomes one NotifyLayoutLoaded call
            // on the parent, and the call is dropped when no parent has been set.
            Parent?.NotifyLayoutLoaded(this);
        }
        // WpfLayout code section ends

        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The whole tree is one helper call that takes this layout as its value, with Body and
            // the panel tree rendered inside its lambda. The integers passed throughout are the
            // sequence numbers Blazor uses to match frames between renders. Each call site keeps
            // its own fixed, rising number, so an added element needs new numbers and must not
            // reuse existing ones.
            __Blazor.PgObjects.PgQuestObjectiveHarvestItemLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
#nullable restore
#line 5 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
      this

#line default
#line hidden
#nullable disable
            , 2, (__builder2) => {
                // Body, the content handed to this layout, is emitted first, so it comes before
                // the dock panel in the output.
                __builder2.AddContent(3, 
#nullable restore
#line 5 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                  Body

#line default
#line hidden
#nullable disable
                );
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The root panel has two parts: a part docked Top that holds the text row, and a
                // part with Dock None and IsLast that holds the requirement list.
                __builder2.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 
#nullable restore
#line 8 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                     1934

#line default
#line hidden
#nullable disable
                );
                // ChildContent is a RenderFragment lambda. Its builder parameter (__builder3 and
                // the deeper ones) is the one supplied when the dock panel renders its children,
                // so each level of lambda nesting matches one level of panel nesting.
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
                    // Dock is passed as the string Top, not as an enum value, so a misspelt value
                    // is not caught when this compiles.
                    __builder3.AddAttribute(9, "Dock", "Top");
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
                        __builder4.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Inside the wrap panel, five pieces follow in this order: the
                            // bullet-and-description group, the count group, an opening
                            // parenthesis, the item link and a closing parenthesis.
                            __builder5.OpenComponent<System.Windows.Controls.WrapPanelElement>(13);
                            __builder5.AddAttribute(14, "Id", 
#nullable restore
#line 10 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                               1935

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
                                __builder6.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.StackPanelElement>(18);
                                    // Horizontal, so the bullet and the description sit side by
                                    // side, not stacked.
                                    __builder7.AddAttribute(19, "Orientation", 
#nullable restore
#line 12 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                        WpfLayout.Blazor.Orientation.Horizontal

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.AddAttribute(20, "Id", 
#nullable restore
#line 12 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                                                                                      1936

#line default
#line hidden
#nullable disable
                                    );
                                    // Margins use the WPF order left, top, right, bottom, so
                                    // 0,0,5,0 leaves a 5-unit gap after the whole group and none
                                    // on the other sides.
                                    __builder7.AddAttribute(21, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(23);
                                        __builder8.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(25);
                                            __builder9.AddAttribute(26, "Text", "•");
                                            __builder9.AddAttribute(27, "Id", 
#nullable restore
#line 13 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                       1937

#line default
#line hidden
#nullable disable
                                            );
                                            // By the same order, this puts a 2-unit gap between
                                            // the bullet and the description text.
                                            __builder9.AddAttribute(28, "Margin", "0,0,2,0");
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(29, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(30);
                                        __builder8.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(32);
                                            // The binding is plain text in WPF binding syntax, so
                                            // the compiler does not check the Description path; a
                                            // misspelt path is not reported at compile time.
                                            __builder9.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                                            __builder9.AddAttribute(34, "Id", 
#nullable restore
#line 15 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                   1938

#line default
#line hidden
#nullable disable
                                            );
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
                                __builder6.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.StackPanelElement>(38);
                                    __builder7.AddAttribute(39, "Orientation", 
#nullable restore
#line 18 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                        WpfLayout.Blazor.Orientation.Horizontal

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.AddAttribute(40, "Id", 
#nullable restore
#line 20 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                                                                                      1939

#line default
#line hidden
#nullable disable
                                    );
                                    // This group's visibility comes from RawNumber through
                                    // convIntGreaterThanOne, but the number it displays comes from
                                    // Number, a different property. Changing one of the two
                                    // without the other can show a count that does not match the
                                    // visibility rule.
                                    __builder7.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                                    __builder7.AddAttribute(42, "Margin", "0,0,5,0");
                                    __builder7.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(44);
                                        __builder8.AddAttribute(45, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(46);
                                            // The three text blocks in this group have no margins
                                            // between them, so "(x", Number and ")" run together.
                                            // If Number shows as 3, the group reads (x3).
                                            __builder9.AddAttribute(47, "Text", "(x");
                                            __builder9.AddAttribute(48, "Id", 
#nullable restore
#line 23 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                   1940

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(49, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(50);
                                        __builder8.AddAttribute(51, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(52);
                                            __builder9.AddAttribute(53, "TextBinding", "{Binding Path=Number}");
                                            // This is the only text block in the row with TextWrap
                                            // set, so only the Number text may wrap onto further
                                            // lines.
                                            __builder9.AddAttribute(54, "TextWrap", 
#nullable restore
#line 26 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                             true

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.AddAttribute(55, "Id", 
#nullable restore
#line 26 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                                           1941

#line default
#line hidden
#nullable disable
                                            );
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(56, "\r\n                        ");
                                        __builder8.OpenComponent<WpfLayout.Blazor.StackPanelContent>(57);
                                        __builder8.AddAttribute(58, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<System.Windows.Controls.TextBlock>(59);
                                            __builder9.AddAttribute(60, "Text", ")");
                                            __builder9.AddAttribute(61, "Id", 
#nullable restore
#line 29 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                   1942

#line default
#line hidden
#nullable disable
                                            );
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
                                __builder6.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.TextBlock>(65);
                                    // The parentheses around the link sit in their own wrap-panel
                                    // slots, separate from the link itself.
                                    __builder7.AddAttribute(66, "Text", "(");
                                    __builder7.AddAttribute(67, "Id", 
#nullable restore
#line 33 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                           1943

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(68, "\r\n                ");
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(69);
                                __builder6.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Documents.Hyperlink>(71);
                                    // Clicking runs the command named NavigateLinkCommand, not a
                                    // URI navigation.
                                    __builder7.AddAttribute(72, "Command", "NavigateLinkCommand");
                                    // Both the command parameter and the link text start from
                                    // Item_Key with ItemObjects as converter parameter. They go
                                    // through different converters: convKeyToObject produces the
                                    // parameter, and convKeyToObjectName on the next line produces
                                    // the text.
                                    __builder7.AddAttribute(73, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                    // Mode=OneWay means the link text only follows Item_Key and is
                                    // never written back to it.
                                    __builder7.AddAttribute(74, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                    __builder7.AddAttribute(75, "NavigateUri", "unused");
                                    __builder7.AddAttribute(76, "Id", 
#nullable restore
#line 34 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                                                                                                                            1944

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(77, "\r\n                ");
                                __builder6.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(78);
                                __builder6.AddAttribute(79, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<System.Windows.Controls.TextBlock>(80);
                                    // Closing parenthesis, the last of the five pieces in the wrap
                                    // panel.
                                    __builder7.AddAttribute(81, "Text", ")");
                                    __builder7.AddAttribute(82, "Id", 
#nullable restore
#line 35 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                           1945

#line default
#line hidden
#nullable disable
                                    );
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
                        // The second dock part is not docked to any side, and IsLast below marks
                        // it as the final container in the dock panel.
                        __builder4.AddAttribute(85, "Dock", "None");
                        __builder4.AddAttribute(86, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(87);
                            __builder5.AddAttribute(88, "IsLast", 
#nullable restore
#line 38 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                              true

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // Items are typed as object, so the list accepts whatever
                                // QuestObjectiveRequirementList holds without a compile-time
                                // element type.
                                __builder6.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(90);
                                __builder6.AddAttribute(91, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
                                __builder6.AddAttribute(92, "Id", 
#nullable restore
#line 39 "..\..\..\PgObjects\Layouts\PgQuestObjectiveHarvestItemLayout1.xaml"
                                                               1946

#line default
#line hidden
#nullable disable
                                );
                                // Visibility is taken from the same list through convZeroToObject,
                                // with the CollapsedVisible resource as its parameter.
                                __builder6.AddAttribute(93, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                // A 10-unit left margin indents the list under the text row.
                                __builder6.AddAttribute(94, "Margin", "10,0,0,0");
                                __builder6.AddAttribute(95, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // The content slot is opened and closed with no attributes or
                                    // children of its own.
                                    __builder7.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(96);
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
                // This closes the dock panel. Every OpenComponent above is closed in reverse
                // order, and leaving one unpaired would unbalance the render tree.
                __builder2.CloseComponent();
            }
            );
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
