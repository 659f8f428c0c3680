/*
 * Builds, as a Blazor layout component, a WPF element tree for a gift-giving quest objective with
 * five parts: a bullet beside a bound Description, an optional "(xN)" count, a comma, and optional
 * minimum and maximum favor rows. BuildRenderTree emits the layout Body and then one WrapPanel
 * holding these five items, so the pieces flow and wrap as width allows. The count row's
 * visibility comes from RawNumber through a converter, and each favor row's from its Raw property
 * through convNullToObject, while the shown text comes from the non-Raw properties. Host handling
 * matches the druid layout: AddChild sets Root and NotifyChildLoaded reports to Parent.
 */
namespace PgObjects
{

    /// <summary>
    /// Acts both as the template host reported to Parent and as the element parent that receives
    /// the built root.
    /// </summary>
    public class PgQuestObjectiveGiveGiftLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
    {

        /// <summary>
        /// Has a private setter, so only AddChild changes it, and it is null until the first child
        /// arrives.
        /// </summary>
        public System.Windows.FrameworkElement Root
        {
            get;
            private set;
        }

        /// <summary>
        /// Name lookup is not supported: child comes back null and the result is false for every
        /// name, including null or empty.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {

            child = null;

            return false;
        }


        /// <summary>
        /// There is no guard against repeated calls, so a second child replaces the first as Root
        /// rather than being added beside it.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {

            Root = child;
        }


        /// <summary>
        /// Left empty, so a change in a child's visibility, even with force set, causes no reaction
        /// in this host.
        /// </summary>
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {

        }


        /// <summary>
        /// Turns a child's load into one template-level notice by passing this host, not the child,
        /// to Parent; the call is skipped while Parent is null.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }


        /// <summary>
        /// Sequence numbers here run 0 to 108 in source order, and Blazor's diff pairs frames
        /// across renders by them, so keep each one a fixed literal tied to its position when
        /// inserting or removing elements.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This instance is passed as the cascaded value at sequence 1 and all content below as
            // the fragment at sequence 2, so the whole tree is built inside that cascade.
            __Blazor.PgObjects.PgQuestObjectiveGiveGiftLayout.TypeInference.CreateCascadingValue_0<PgQuestObjectiveGiveGiftLayout>(__builder, 0, 1, 
this, 2, 
                (__builder2) => {
                    // Body precedes the WrapPanel, placing content supplied to the layout before
                    // the objective text.
                    __builder2.AddContent(3, Body);
                    __builder2.AddMarkupContent(4, "\r\n\r\n");
                    __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                    // Ids 1028 to 1042 continue from the druid layout's 1020 to 1027, one per
                    // element, with none repeated.
                    __builder2.AddAttribute(6, "Id", 
              1028
                    );
                    __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        // Unlike in the druid layout, this first item has no padding; the gap
                        // before the count comes from the next item's left padding instead.
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                        __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            // Horizontal, so the bullet and the description sit on one line inside
                            // this item.
                            __builder4.OpenComponent<System.Windows.Controls.StackPanel>(10);
                            __builder4.AddAttribute(11, "Orientation", 
                                    WpfLayout.Blazor.Orientation.Horizontal
                            );
                            __builder4.AddAttribute(12, "Id", 
                                                                   1029
                            );
                            __builder4.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(14);
                                // Two units of right padding on this slot plus a 2-unit right
                                // margin on the bullet keep the bullet off the description text.
                                __builder5.AddAttribute(15, "Padding", 
                               new System.Windows.Thickness(0, 0, 2, 0)
                                );
                                __builder5.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(17);
                                    __builder6.AddAttribute(18, "TextInit", 
                                    "•"
                                    );
                                    __builder6.AddAttribute(19, "Id", 
                                                      1030
                                    );
                                    __builder6.AddAttribute(20, "Margin", 
                                                                                            new System.Windows.Thickness(0, 0, 2, 0)
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(21, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(22);
                                __builder5.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(24);
                                    // The text comes from the Description property of whatever
                                    // object is the data context.
                                    __builder6.AddAttribute(25, "TextBinding", 
                                  "{Binding Path=Description}"
                                    );
                                    __builder6.AddAttribute(26, "Id", 
                                                                                          1031
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                            }
                            )
                            );
                            __builder4.CloseComponent();
                        }
                        )
                        );
                        __builder3.CloseComponent();
                        // Whitespace between items is emitted as its own markup frame.
                        __builder3.AddMarkupContent(27, "\r\n    ");
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(28);
                        // Thickness(5, 0, 0, 0) is 5 units on the left only, placing the gap
                        // before the count group; the StackPanel inside repeats the same left
                        // margin.
                        __builder3.AddAttribute(29, "Padding", 
                       new System.Windows.Thickness(5, 0, 0, 0)
                        );
                        __builder3.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            __builder4.OpenComponent<System.Windows.Controls.StackPanel>(31);
                            __builder4.AddAttribute(32, "Orientation", 
                                    WpfLayout.Blazor.Orientation.Horizontal
                            );
                            __builder4.AddAttribute(33, "Id", 
                                                                   1032
                            );
                            // Shown or hidden by the convIntGreaterThanOne converter's result for
                            // RawNumber; the text itself comes from Number, so the two properties
                            // are bound separately.
                            __builder4.AddAttribute(34, "VisibilityBinding", 
                                                                                                        "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}"
                            );
                            __builder4.AddAttribute(35, "Margin", 
                                                                                                                                                      new System.Windows.Thickness(5, 0, 0, 0)
                            );
                            __builder4.AddAttribute(36, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(37);
                                __builder5.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(39);
                                    // The three slots in this group carry no spacing, so with
                                    // Number "2" the pieces read "(x2)" with nothing between them.
                                    __builder6.AddAttribute(40, "TextInit", 
                                    "(x"
                                    );
                                    __builder6.AddAttribute(41, "Id", 
                                                      1033
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(42, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(43);
                                __builder5.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(45);
                                    __builder6.AddAttribute(46, "TextBinding", 
                                  "{Binding Path=Number}"
                                    );
                                    // Wrapping is enabled only for this bound count, not for the
                                    // fixed parentheses around it.
                                    __builder6.AddAttribute(47, "TextWrap", 
                                                                 true
                                    );
                                    __builder6.AddAttribute(48, "Id", 
                                                                                          1034
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(49, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(50);
                                __builder5.AddAttribute(51, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(52);
                                    __builder6.AddAttribute(53, "TextInit", 
                                    ")"
                                    );
                                    __builder6.AddAttribute(54, "Id", 
                                                      1035
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                            }
                            )
                            );
                            __builder4.CloseComponent();
                        }
                        )
                        );
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(55, "\r\n    ");
                        // This item, and each favor item after it, carries 5 units of right
                        // padding, so consecutive items on one line are separated by that gap.
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(56);
                        __builder3.AddAttribute(57, "Padding", 
                       new System.Windows.Thickness(0, 0, 5, 0)
                        );
                        __builder3.AddAttribute(58, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            // The comma has no visibility binding, so it is part of the row
                            // whether or not the count and favor items are shown; its 5-unit right
                            // margin adds to the item's padding before what follows.
                            __builder4.OpenComponent<System.Windows.Controls.TextBlock>(59);
                            __builder4.AddAttribute(60, "TextInit", 
                                          ","
                            );
                            __builder4.AddAttribute(61, "Id", 
                                                   1036
                            );
                            __builder4.AddAttribute(62, "Margin", 
                                                                                            new System.Windows.Thickness(0, 0, 5, 0)
                            );
                            __builder4.CloseComponent();
                        }
                        )
                        );
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(63, "\r\n    ");
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(64);
                        __builder3.AddAttribute(65, "Padding", 
                       new System.Windows.Thickness(0, 0, 5, 0)
                        );
                        __builder3.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            __builder4.OpenComponent<System.Windows.Controls.StackPanel>(67);
                            __builder4.AddAttribute(68, "Orientation", 
                                    WpfLayout.Blazor.Orientation.Horizontal
                            );
                            __builder4.AddAttribute(69, "Id", 
                                                                   1037
                            );
                            // The two literals join into one binding string: convNullToObject
                            // receives RawMinFavorReceived with the CollapsedVisible resource as
                            // its parameter, and its result decides whether this row is shown. The
                            // joined text must stay a valid binding expression, so edit both
                            // pieces together.
                            __builder4.AddAttribute(70, "VisibilityBinding", 
                                                                                                        "{Binding Path=RawMinFavorReceived, Converter=convNullToObject, ConverterParameter={StaticRe" +
                                        "source CollapsedVisible}}"
                            );
                            __builder4.AddAttribute(71, "Margin", 
                                                                                                                                                      new System.Windows.Thickness(0, 0, 5, 0)
                            );
                            __builder4.AddAttribute(72, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(73);
                                __builder5.AddAttribute(74, "Padding", 
                               new System.Windows.Thickness(0, 0, 5, 0)
                                );
                                __builder5.AddAttribute(75, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(76);
                                    // A fixed label; 5 units of right padding on its slot and 5 of
                                    // right margin on the TextBlock separate it from the bound
                                    // value.
                                    __builder6.AddAttribute(77, "TextInit", 
                                    "Min Favor received:"
                                    );
                                    __builder6.AddAttribute(78, "Id", 
                                                      1038
                                    );
                                    __builder6.AddAttribute(79, "Margin", 
                                                                                            new System.Windows.Thickness(0, 0, 5, 0)
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(80, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(81);
                                __builder5.AddAttribute(82, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(83);
                                    // The displayed value comes from MinFavorReceived, while the
                                    // visibility above is decided from RawMinFavorReceived, so
                                    // renaming either property means checking the other binding
                                    // too.
                                    __builder6.AddAttribute(84, "TextBinding", 
                                  "{Binding Path=MinFavorReceived}"
                                    );
                                    __builder6.AddAttribute(85, "Id", 
                                                                                          1039
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                            }
                            )
                            );
                            __builder4.CloseComponent();
                        }
                        )
                        );
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(86, "\r\n    ");
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(87);
                        __builder3.AddAttribute(88, "Padding", 
                       new System.Windows.Thickness(0, 0, 5, 0)
                        );
                        __builder3.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            __builder4.OpenComponent<System.Windows.Controls.StackPanel>(90);
                            __builder4.AddAttribute(91, "Orientation", 
                                    WpfLayout.Blazor.Orientation.Horizontal
                            );
                            __builder4.AddAttribute(92, "Id", 
                                                                   1040
                            );
                            // Same pattern as the minimum row, but driven by RawMaxFavorReceived,
                            // so this row's presence depends only on that property and not on the
                            // minimum row.
                            __builder4.AddAttribute(93, "VisibilityBinding", 
                                                                                                        "{Binding Path=RawMaxFavorReceived, Converter=convNullToObject, ConverterParameter={StaticRe" +
                                        "source CollapsedVisible}}"
                            );
                            __builder4.AddAttribute(94, "Margin", 
                                                                                                                                                      new System.Windows.Thickness(0, 0, 5, 0)
                            );
                            __builder4.AddAttribute(95, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(96);
                                __builder5.AddAttribute(97, "Padding", 
                               new System.Windows.Thickness(0, 0, 5, 0)
                                );
                                __builder5.AddAttribute(98, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(99);
                                    // Carries the same 5-unit right padding and margin as the
                                    // minimum label, so both favor rows have matching spacing.
                                    __builder6.AddAttribute(100, "TextInit", 
                                    "Max Favor received:"
                                    );
                                    __builder6.AddAttribute(101, "Id", 
                                                      1041
                                    );
                                    __builder6.AddAttribute(102, "Margin", 
                                                                                            new System.Windows.Thickness(0, 0, 5, 0)
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(103, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(104);
                                __builder5.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(106);
                                    // Shows MaxFavorReceived, the last element in the panel,
                                    // followed only by the enclosing item's 5-unit right padding.
                                    __builder6.AddAttribute(107, "TextBinding", 
                                  "{Binding Path=MaxFavorReceived}"
                                    );
                                    __builder6.AddAttribute(108, "Id", 
                                                                                          1042
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                            }
                            )
                            );
                            __builder4.CloseComponent();
                        }
                        )
                        );
                        __builder3.CloseComponent();
                    }
                    )
                    );
                    // Every OpenComponent above has its matching CloseComponent before this one;
                    // the builder needs these pairs balanced so all five items nest inside the
                    // WrapPanel.
                    __builder2.CloseComponent();
                }
                );
        }

        /// <summary>
        /// Target of the loaded notice from NotifyChildLoaded; when it is left null, the notice is
        /// not sent.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public WpfLayout.Blazor.IDataTemplateParent Parent
        {
            get; set;
        }

        /// <summary>
        /// The object whose Description, RawNumber, Number and raw and displayed favor properties
        /// the bindings above name.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public object DataContext
        {
            get; set;
        }

        /// <summary>
        /// Kept as the host passes it; this class places no conditions on it.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public object HostReference
        {
            get; set;
        }

        /// <summary>
        /// Defaults to -1, which is the value seen whenever the host does not set this parameter.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public int HostIndex
        {
            get; set;
        } = -1;

    }

}
