/*
 * Shows the interaction flag of a quest reward after the layout's Body: a wrapping row holds the
 * label "Interaction Flag:" and the flag converted to text. Setup runs in order. OnInitialized
 * gets the data context from BindingTree.InitLayout, SetParent stores the parent, the first render
 * attaches this layout to it, and NotifyChildLoaded forwards a load notice. The root panel built
 * below is handed back through AddChild, and each parent call is skipped when no parent was set.
 */
#nullable disable
#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    public class PgQuestRewardInteractionFlagLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dataContext;
            // Storing the context ahead of base.OnInitialized means it is already available when
            // the base initialization runs.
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
            // Later renders pass false, so SetAttachedLayout is called at most once for this
            // instance.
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
            // Whatever name is given, the result is false and child is null.
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // RootPanel becomes null when the child is not a PanelElement; repeated calls keep
            // only the most recent panel.
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The child argument plays no part; the parent is only told that this layout finished
            // loading.
            this.Parent?.NotifyLayoutLoaded(this);
        }

        // Component
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Renders the tree inside a cascading value of this component. Keep sequence numbers 0
            // to 21 unique and in source order, since the renderer matches elements across renders
            // by them.
            global::__Blazor.PgObjects.PgQuestRewardInteractionFlagLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this
            , 2, (__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (int)(2684));
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(10);
                        __builder4.AddAttribute(11, "Text", "Interaction Flag:");
                        __builder4.AddAttribute(12, "TextWrap", (bool)(true));
                        __builder4.AddAttribute(13, "Id", (int)(2685));
                        // A right margin of 5 leaves space between the label and the flag text.
                        __builder4.AddAttribute(14, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(15, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(16);
                    __builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(18);
                        // convEnumToText maps the InteractionFlag enum to text, using
                        // InteractionFlagTextMap passed as the converter parameter.
                        __builder4.AddAttribute(19, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
                        __builder4.AddAttribute(20, "TextWrap", (bool)(true));
                        __builder4.AddAttribute(21, "Id", (int)(2686));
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
