/*
 * Builds, as a Blazor layout component, a WPF element tree for one quest objective: a bullet
 * beside a bound Description, then a bound Number shown as "(xN)". The "(xN)" group's visibility
 * comes from RawNumber through a converter. BuildRenderTree emits the layout Body and then a
 * WrapPanel holding the two groups, all inside a cascading value that carries this instance. The
 * WpfLayout host works with it through the two interfaces: AddChild stores the built element as
 * Root, and NotifyChildLoaded reports back to Parent. Parent, DataContext, HostReference and
 * HostIndex arrive as component parameters before rendering.
 */
namespace PgObjects
{

    /// <summary>
    /// Implements both host interfaces itself, so the same object is the template host passed to
    /// Parent and the element parent that receives the root element.
    /// </summary>
    public class PgQuestObjectiveDruidScriptedLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
    {

        /// <summary>
        /// Set only through AddChild, so it stays null until an element has been added, and a
        /// caller reading it earlier gets null.
        /// </summary>
        public System.Windows.FrameworkElement Root
        {
            get;
            private set;
        }

        /// <summary>
        /// No lookup by name is supported: for any name, child is set to null and false is
        /// returned, so a name search through this host always fails.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {

            child = null;

            return false;
        }


        /// <summary>
        /// Each call overwrites Root, so with several children only the last one added is kept, and
        /// a null child simply clears Root.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {

            Root = child;
        }


        /// <summary>
        /// Visibility changes of the child, forced or not, are ignored, and nothing is recalculated
        /// here.
        /// </summary>
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {

        }


        /// <summary>
        /// Ignores which child loaded and forwards a single loaded notice for this whole template
        /// to Parent; when Parent has not been set, the null-conditional call drops the notice.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }


        /// <summary>
        /// The first integer of each builder call is a sequence number that Blazor's diff uses to
        /// match frames between renders; here they run 0 to 56 in source order, and they should
        /// stay literal constants so matching stays stable when elements are added or removed.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The helper receives this instance as the cascaded value (sequence 1) and the
            // fragment below as its content (sequence 2), so every element built below sits inside
            // that cascade.
            __Blazor.PgObjects.PgQuestObjectiveDruidScriptedLayout.TypeInference.CreateCascadingValue_0<PgQuestObjectiveDruidScriptedLayout>(__builder, 0, 1, 
this, 2, 
                (__builder2) => {
                    // Body comes first, so any content supplied to the layout is placed ahead of
                    // the WrapPanel.
                    __builder2.AddContent(3, Body);
                    // Whitespace between the Body and the panel is kept as a markup frame of its
                    // own.
                    __builder2.AddMarkupContent(4, "\r\n\r\n");
                    __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                    // Each element gets its own Id, here 1020 through 1027; no Id repeats in this
                    // tree or in the gift layout's 1028 to 1042.
                    __builder2.AddAttribute(6, "Id", 
              1020
                    );
                    __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                        // Thickness takes left, top, right and bottom, so this is 5 units of space
                        // on the right only, separating the bullet group from the count group.
                        __builder3.AddAttribute(9, "Padding", 
                       new System.Windows.Thickness(0, 0, 5, 0)
                        );
                        __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            // Horizontal orientation puts the bullet and the description side by
                            // side rather than stacked.
                            __builder4.OpenComponent<System.Windows.Controls.StackPanel>(11);
                            __builder4.AddAttribute(12, "Orientation", 
                                    WpfLayout.Blazor.Orientation.Horizontal
                            );
                            __builder4.AddAttribute(13, "Id", 
                                                                   1021
                            );
                            __builder4.AddAttribute(14, "Margin", 
                                                                                                   new System.Windows.Thickness(0, 0, 5, 0)
                            );
                            __builder4.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
                                // The Padding on this slot and the Margin on the bullet below are
                                // each 2 units on the right only, so the space falls between the
                                // bullet and the description.
                                __builder5.AddAttribute(17, "Padding", 
                               new System.Windows.Thickness(0, 0, 2, 0)
                                );
                                __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(19);
                                    __builder6.AddAttribute(20, "TextInit", 
                                    "•"
                                    );
                                    __builder6.AddAttribute(21, "Id", 
                                                      1022
                                    );
                                    __builder6.AddAttribute(22, "Margin", 
                                                                                            new System.Windows.Thickness(0, 0, 2, 0)
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(23, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
                                __builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(26);
                                    // The text comes at run time from the Description property of
                                    // the data context, not from a fixed string.
                                    __builder6.AddAttribute(27, "TextBinding", 
                                  "{Binding Path=Description}"
                                    );
                                    __builder6.AddAttribute(28, "Id", 
                                                                                          1023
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
                        __builder3.AddMarkupContent(29, "\r\n    ");
                        __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(30);
                        __builder3.AddAttribute(31, "Padding", 
                       new System.Windows.Thickness(0, 0, 5, 0)
                        );
                        __builder3.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            __builder4.OpenComponent<System.Windows.Controls.StackPanel>(33);
                            __builder4.AddAttribute(34, "Orientation", 
                                    WpfLayout.Blazor.Orientation.Horizontal
                            );
                            __builder4.AddAttribute(35, "Id", 
                                                                   1024
                            );
                            // The whole "(xN)" group is shown or hidden by what the
                            // convIntGreaterThanOne converter returns for RawNumber, while Number
                            // below supplies the displayed text; the two properties are read
                            // separately.
                            __builder4.AddAttribute(36, "VisibilityBinding", 
                                                                                                        "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}"
                            );
                            __builder4.AddAttribute(37, "Margin", 
                                                                                                                                                      new System.Windows.Thickness(0, 0, 5, 0)
                            );
                            __builder4.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(39);
                                __builder5.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(41);
                                    // None of the three slots in this group has padding or margin,
                                    // so the pieces abut: with Number "3" the row reads "(x3)".
                                    __builder6.AddAttribute(42, "TextInit", 
                                    "(x"
                                    );
                                    __builder6.AddAttribute(43, "Id", 
                                                      1025
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(44, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                                __builder5.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(47);
                                    __builder6.AddAttribute(48, "TextBinding", 
                                  "{Binding Path=Number}"
                                    );
                                    // Wrapping is switched on only for this bound count, not for
                                    // the fixed "(x" and ")" pieces.
                                    __builder6.AddAttribute(49, "TextWrap", 
                                                                 true
                                    );
                                    __builder6.AddAttribute(50, "Id", 
                                                                                          1026
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(51, "\r\n            ");
                                __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(52);
                                __builder5.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<System.Windows.Controls.TextBlock>(54);
                                    __builder6.AddAttribute(55, "TextInit", 
                                    ")"
                                    );
                                    __builder6.AddAttribute(56, "Id", 
                                                      1027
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
                    // Every OpenComponent above has its matching CloseComponent before this one,
                    // which the builder requires for the tree to nest correctly.
                    __builder2.CloseComponent();
                }
                );
        }

        /// <summary>
        /// Receives the loaded notice from NotifyChildLoaded; it may be null, which that method
        /// tolerates.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public WpfLayout.Blazor.IDataTemplateParent Parent
        {
            get; set;
        }

        /// <summary>
        /// The object whose Description, RawNumber and Number properties the bindings above name.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public object DataContext
        {
            get; set;
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public object HostReference
        {
            get; set;
        }

        /// <summary>
        /// Starts at -1 and keeps that value until the host sets the parameter.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public int HostIndex
        {
            get; set;
        } = -1;

    }

}
