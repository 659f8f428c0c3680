/*
 * Shows an item quest reward after the layout's Body: the label "Item:", a hyperlink naming the
 * item, and, when the stack-size converter allows, a stack count in parentheses. The item link is
 * built from Item_Key. One converter turns the key into the item object passed to
 * NavigateLinkCommand, and another turns it into the displayed name. Lifecycle calls go in order:
 * OnInitialized takes the data context from BindingTree.InitLayout, SetParent records the parent,
 * the first render attaches the layout, and NotifyChildLoaded reports loading. AddChild keeps the
 * rendered panel as RootPanel, and parent calls are skipped while no parent is set.
 */
#nullable disable
#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    public class PgQuestRewardItemLayout0 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dataContext;
            // dataContext is filled by InitLayout and saved before base.OnInitialized, so it is
            // set for the remainder of initialization.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching only on the first render stops the layout from being attached again each
            // time it re-renders.
            if (firstRender)
            {
                this.Parent?.SetAttachedLayout(this);
            }
        }

        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No search is made: every name, null included, yields false and a null child.
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Children that are not PanelElements make RootPanel null, and every call overwrites
            // the previous panel.
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Only this layout is reported to the parent; which child loaded is dropped.
            this.Parent?.NotifyLayoutLoaded(this);
        }

        // Component
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // All content sits in a cascading value carrying this component. Sequence numbers 0 to
            // 51 must remain unique and in order, because the renderer uses them to match elements
            // between renders.
            global::__Blazor.PgObjects.PgQuestRewardItemLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this
            , 2, (__builder2) => {
                __builder2.AddContent(3, Body);
                // The markup between Body and the panel is only whitespace.
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (int)(2687));
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(10);
                        __builder4.AddAttribute(11, "Text", "Item:");
                        __builder4.AddAttribute(12, "TextWrap", (bool)(true));
                        __builder4.AddAttribute(13, "Id", (int)(2688));
                        __builder4.AddAttribute(14, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(15, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(16);
                    __builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(18);
                        // Clicking runs NavigateLinkCommand with the item object that
                        // convKeyToObject finds for Item_Key in ItemObjects.
                        __builder4.AddAttribute(19, "Command", "NavigateLinkCommand");
                        __builder4.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        // The link text is the item's name looked up from the same key. OneWay
                        // means the display never writes back to Item_Key.
                        __builder4.AddAttribute(21, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        __builder4.AddAttribute(22, "NavigateUri", "unused");
                        __builder4.AddAttribute(23, "TextWrap", (bool)(true));
                        __builder4.AddAttribute(24, "Id", (int)(2689));
                        // The right margin of 5 separates the link from the stack count that
                        // follows.
                        __builder4.AddAttribute(25, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(26, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(27);
                    __builder3.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The horizontal stack keeps "(x", the count and ")" on one line, so a
                        // StackSize of 3 reads "(x3)".
                        __builder4.OpenComponent<global::System.Windows.Controls.StackPanelElement>(29);
                        __builder4.AddAttribute(30, "Orientation", global::WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(31, "Id", (int)(2690));
                        // Visibility depends on RawStackSize through convIntGreaterThanOne, while
                        // the number shown comes from StackSize, a different property.
                        __builder4.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawStackSize, Converter=convIntGreaterThanOne}");
                        __builder4.AddAttribute(33, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(34);
                            __builder5.AddAttribute(35, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(36);
                                // The parenthesis pieces have no TextWrap, unlike the count
                                // between them.
                                __builder6.AddAttribute(37, "Text", "(x");
                                __builder6.AddAttribute(38, "Id", (int)(2691));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(39, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(40);
                            __builder5.AddAttribute(41, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(42);
                                __builder6.AddAttribute(43, "TextBinding", "{Binding Path=StackSize}");
                                __builder6.AddAttribute(44, "TextWrap", (bool)(true));
                                __builder6.AddAttribute(45, "Id", (int)(2692));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(46, "\r\n            ");
                            __builder5.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(47);
                            __builder5.AddAttribute(48, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(49);
                                __builder6.AddAttribute(50, "Text", ")");
                                __builder6.AddAttribute(51, "Id", (int)(2693));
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
            )
            ;
        }
    }
}
#pragma warning restore 1591
