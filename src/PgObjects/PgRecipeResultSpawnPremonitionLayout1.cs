/*
 * Shows a wrapped line of fixed text around a bound Duration value, and links itself to a parent
 * layout. OnInitialized keeps the data context that BindingTree.InitLayout returns, SetParent
 * records the parent, and the first render attaches the layout to that parent. BuildRenderTree
 * passes this instance down to descendants, renders Body, then a wrap panel holding three text
 * blocks.
 */
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultSpawnPremonitionLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // The data context comes back through the out parameter and is stored before
            // base.OnInitialized runs, so DataContext is already set when the base initialization
            // runs.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // Attaching happens only when firstRender is true, and a null Parent is skipped.
            // SetParent must therefore run before the first render, or SetAttachedLayout is never
            // called for this instance.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child) {
            // The lookup fails for every name, null included: child is always null and the result
            // always false.
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child) {
            // Each call replaces RootPanel. A child that is not a PanelElement, or a null child,
            // leaves RootPanel null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            // Forwarded for any child, whichever one loaded. Nothing happens while no parent is
            // set.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // The integers passed to the builder are render-tree sequence numbers. Each one stays
            // fixed for its position so that diffing can match frames across renders.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultSpawnPremonitionLayout1>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 3067);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(10);
                        __builder4.AddAttribute(11, "Text", "Spawn Premonition");
                        __builder4.AddAttribute(12, "TextWrap", true);
                        __builder4.AddAttribute(13, "Id", 3068);
                        // Margin "0,0,5,0" is left, top, right, bottom, which leaves a 5-unit gap
                        // after this block. The last block has no margin, so there is no trailing
                        // gap.
                        __builder4.AddAttribute(14, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(15, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
                    __builder3.AddAttribute(17, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(18);
                        // For a Duration of 30 the panel reads "Spawn Premonition 30 seconds".
                        // Each block sits in its own WrapPanelContent, so the panel can break the
                        // line between them.
                        __builder4.AddAttribute(19, "TextBinding", "{Binding Path=Duration}");
                        __builder4.AddAttribute(20, "Id", 3069);
                        __builder4.AddAttribute(21, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(22, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(23);
                    __builder3.AddAttribute(24, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(25);
                        __builder4.AddAttribute(26, "Text", "seconds");
                        __builder4.AddAttribute(27, "TextWrap", true);
                        __builder4.AddAttribute(28, "Id", 3070);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
