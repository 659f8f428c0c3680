/*
 * Displays a guild XP quest reward: the layout's Body, then a wrapping row with the bound Xp value
 * and the fixed label "Guild XP". The component joins a parent layout tree in stages.
 * OnInitialized takes its data context from BindingTree.InitLayout, SetParent records the parent,
 * the first render attaches the layout to it, and NotifyChildLoaded reports the load. The panel
 * built in BuildRenderTree comes back through AddChild and is kept as RootPanel.
 */
#nullable disable
#pragma warning disable 1591

namespace PgObjects
{
    #line hidden
    public class PgQuestRewardGuildXpLayout1 : global::Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dataContext;
            // The data context is stored before base.OnInitialized runs, so it is already in place
            // for the rest of initialization.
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
            // Attaching only on the first render keeps re-renders from attaching the layout again;
            // with no parent set, nothing happens.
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
            // No lookup is done: any name gives false and a null child.
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null, and each call overwrites
            // the previous value.
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            this.Parent?.NotifyLayoutLoaded(this);
        }

        // Component
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This component is passed down as a cascading value. Sequence numbers 0 to 21 must
            // stay unique and in order here, because the renderer diffs by them.
            global::__Blazor.PgObjects.PgQuestRewardGuildXpLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this
            , 2, (__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", (int)(2678));
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(10);
                        // Binds the data context's Xp value; the right margin of 5 separates it
                        // from the label that follows.
                        __builder4.AddAttribute(11, "TextBinding", "{Binding Path=Xp}");
                        __builder4.AddAttribute(12, "TextWrap", (bool)(true));
                        __builder4.AddAttribute(13, "Id", (int)(2679));
                        __builder4.AddAttribute(14, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(15, "\r\n    ");
                    __builder3.OpenComponent<global::WpfLayout.Blazor.WrapPanelContent>(16);
                    __builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(18);
                        __builder4.AddAttribute(19, "Text", "Guild XP");
                        __builder4.AddAttribute(20, "TextWrap", (bool)(true));
                        __builder4.AddAttribute(21, "Id", (int)(2680));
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
