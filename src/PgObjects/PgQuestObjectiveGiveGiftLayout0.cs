/*
 * Renders a quest objective line as a Blazor layout made of WpfLayout.Blazor elements: a bullet
 * and the bound Description, an "(x" Number ")" group, a comma, and optional "Min Favor received"
 * and "Max Favor received" rows. OnInitialized stores the data context returned by
 * BindingTree.InitLayout. BuildRenderTree cascades this instance around the page Body and one
 * WrapPanelElement. AddChild keeps a PanelElement child as RootPanel, and NotifyChildLoaded
 * forwards load notices to Parent. SetParent must be called before the first render, because
 * OnAfterRender attaches this layout to its parent only on that render.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using System;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Acts as both a layout, whose parent is set through SetParent, and a parent of framework
    /// elements, which reach it through AddChild, NotifyChildLoaded and FindChildByName.
    /// </summary>
    public class PgQuestObjectiveGiveGiftLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // A local is needed because C# cannot pass a property such as DataContext as an out
            // argument.
            object dataContext;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
            DataContext = dataContext;
            // DataContext is assigned before the base call, so it is already set for any later
            // lifecycle step or render.
            base.OnInitialized();
        }

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            // Each call replaces the previous parent. A parent set after the first render is never
            // given SetAttachedLayout, though NotifyChildLoaded will still reach it.
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Attaching only on the first render keeps later re-renders from registering this
            // layout with the parent again.
            if (firstRender)
            {
                // With no parent yet, the attach is skipped silently and is not retried on later
                // renders.
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Stays null until SetParent is called, and every use in this class goes through a
        /// null-conditional call.
        /// </summary>
        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        /// <summary>
        /// Null until AddChild receives a PanelElement.
        /// </summary>
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Reports no named children: every lookup sets child to null and returns false, whatever
        /// name is given.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call overwrites RootPanel. A child that is not a PanelElement makes the as-cast
            // yield null, which clears any panel stored before.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Forwards every load notice to the parent without checking which child loaded, so two
            // notices from one child reach the parent twice. With no parent the notice is dropped.
            Parent?.NotifyLayoutLoaded(this);
        }

        #pragma warning disable 1998
        /// <summary>
        /// The first integer argument of each builder call is a Blazor sequence number. Each one is
        /// a fixed, distinct literal that rises through the method so the renderer can match frames
        /// between renders. A new element needs numbers of its own and must not reuse or reorder
        /// the existing ones.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Cascades this layout instance, typed as PgQuestObjectiveGiveGiftLayout0, to
            // everything inside the fragment, so descendants can receive it as a cascading
            // parameter.
            global::__Blazor.PgObjects.PgQuestObjectiveGiveGiftLayout0.TypeInference.CreateCascadingValue_0<PgQuestObjectiveGiveGiftLayout0>(__builder, 0, 1, this, 2, (__builder2) => {
                // Body is the content of the component rendered inside this layout. It comes
                // before the wrap panel, so it appears above or before the objective line.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The wrap panel holds five WrapPanelContent items in this order: bullet with
                // description, count group, comma, min favor row, max favor row.
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                // Each element gets its own Id literal, rising by one from 1827 here to 1841 on
                // the last text block. A new element should not repeat one of these.
                __builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1827));
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // First item: a horizontal stack that keeps the bullet and the description
                        // on one line inside the wrap panel.
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(10);
                        __builder4.AddAttribute(11, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(12, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1828));
                        __builder4.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(14);
                            __builder5.AddAttribute(15, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(16);
                                __builder6.AddAttribute(17, "Text", "•");
                                __builder6.AddAttribute(18, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1829));
                                // Margin follows the WPF Thickness order left, top, right, bottom,
                                // so "0,0,2,0" leaves a gap of 2 only to the right of the bullet.
                                __builder6.AddAttribute(19, "Margin", "0,0,2,0");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(20, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(21);
                            __builder5.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(23);
                                // A binding string rather than fixed text; the Description path is
                                // taken from the data context stored in DataContext.
                                __builder6.AddAttribute(24, "TextBinding", "{Binding Path=Description}");
                                __builder6.AddAttribute(25, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1830));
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
                    __builder3.AddMarkupContent(26, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(27);
                    __builder3.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Second item: the count group. Its three text blocks sit side by side, so
                        // a Number shown as 3 reads "(x3)".
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(29);
                        __builder4.AddAttribute(30, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(31, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1831));
                        // Visibility of the whole count group follows RawNumber through the
                        // converter named convIntGreaterThanOne, while the displayed digits come
                        // from Number. Changing one path without the other can show a count that
                        // disagrees with whether the group is visible.
                        __builder4.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        // "5,0,0,0" puts a gap of 5 on the left, separating the count group from
                        // the description before it.
                        __builder4.AddAttribute(33, "Margin", "5,0,0,0");
                        __builder4.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(35);
                            __builder5.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(37);
                                __builder6.AddAttribute(38, "Text", "(x");
                                __builder6.AddAttribute(39, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1832));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(40, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(41);
                            __builder5.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(43);
                                __builder6.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                                // Of all the text blocks here, only the Number text is marked
                                // TextWrap true.
                                __builder6.AddAttribute(45, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder6.AddAttribute(46, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1833));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(47, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(48);
                            __builder5.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(50);
                                __builder6.AddAttribute(51, "Text", ")");
                                __builder6.AddAttribute(52, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1834));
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
                    __builder3.AddMarkupContent(53, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(54);
                    __builder3.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Third item: a plain comma with no visibility binding, so it is shown
                        // whatever the favor values are.
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(56);
                        __builder4.AddAttribute(57, "Text", ",");
                        __builder4.AddAttribute(58, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1835));
                        // Right margin of 5 separates the comma from the favor rows that follow.
                        __builder4.AddAttribute(59, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(60, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(61);
                    __builder3.AddAttribute(62, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(63);
                        __builder4.AddAttribute(64, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(65, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1836));
                        // The two literals joined by + form one constant binding string. The row's
                        // visibility comes from RawMinFavorReceived through convNullToObject, with
                        // the resource CollapsedVisible as ConverterParameter.
                        __builder4.AddAttribute(66, "VisibilityBinding", "{Binding Path=RawMinFavorReceived, Converter=convNullToObject, ConverterParameter=" +
                            "{StaticResource CollapsedVisible}}");
                        // Each favor row has a right margin of 5, so two visible rows do not run
                        // together.
                        __builder4.AddAttribute(67, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(68, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(69);
                            __builder5.AddAttribute(70, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(71);
                                // Fixed label text, with a right margin of 5 before the bound
                                // value in the next stack item.
                                __builder6.AddAttribute(72, "Text", "Min Favor received:");
                                __builder6.AddAttribute(73, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1837));
                                __builder6.AddAttribute(74, "Margin", "0,0,5,0");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(75, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(76);
                            __builder5.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(78);
                                // The value shown comes from MinFavorReceived, while visibility is
                                // decided from RawMinFavorReceived.
                                __builder6.AddAttribute(79, "TextBinding", "{Binding Path=MinFavorReceived}");
                                __builder6.AddAttribute(80, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1838));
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
                    __builder3.AddMarkupContent(81, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(82);
                    __builder3.AddAttribute(83, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(84);
                        __builder4.AddAttribute(85, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
                        __builder4.AddAttribute(86, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1839));
                        // Same pattern as the min favor row: visibility follows
                        // RawMaxFavorReceived through convNullToObject with CollapsedVisible as
                        // parameter, so each favor row is shown or collapsed on its own.
                        __builder4.AddAttribute(87, "VisibilityBinding", "{Binding Path=RawMaxFavorReceived, Converter=convNullToObject, ConverterParameter=" +
                            "{StaticResource CollapsedVisible}}");
                        __builder4.AddAttribute(88, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(89, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(90);
                            __builder5.AddAttribute(91, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(92);
                                __builder6.AddAttribute(93, "Text", "Max Favor received:");
                                __builder6.AddAttribute(94, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1840));
                                __builder6.AddAttribute(95, "Margin", "0,0,5,0");
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(96, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(97);
                            __builder5.AddAttribute(98, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(99);
                                // The shown value comes from MaxFavorReceived, paired with
                                // RawMaxFavorReceived above in the same way as the min favor row.
                                __builder6.AddAttribute(100, "TextBinding", "{Binding Path=MaxFavorReceived}");
                                __builder6.AddAttribute(101, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1841));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    // Closes the last WrapPanelContent. Every OpenComponent in these fragments is
                    // matched by a CloseComponent on the same builder, and breaking that pairing
                    // would corrupt the render tree.
                    __builder3.CloseComponent();
                }
                ));
                // Closes the WrapPanelElement opened on the outer builder. It must be the last
                // frame in the cascading value's fragment, after Body and the separator markup.
                __builder2.CloseComponent();
            }
            );
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
