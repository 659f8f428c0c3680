/*
 * Displays the bound Description as wrapping text beneath the layout's Body, and shares this
 * layout with nested components through a cascading value. The data context comes from BindingTree
 * at initialization. After the first render the layout registers with the parent that SetParent
 * stored, and child load events are relayed to that parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestPreGiveEffectSimpleLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dContext;
            BindingTree.InitLayout(this, out dContext);
            // Set before base initialization runs, so later lifecycle steps already see the
            // context.
            DataContext = dContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // A single attach on the first render, skipped when SetParent was never called.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // Lookups by name always come back empty: child is null and the result is false.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // A non-PanelElement child clears RootPanel to null, and each call replaces the
            // previous value.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The parent hears about this layout, not about the individual child that loaded.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectSimpleLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.TextBlock>(5);
                // The description wraps instead of overflowing its space.
                content.AddAttribute(6, "TextBinding", "{Binding Path=Description}");
                content.AddAttribute(7, "TextWrap", true);
                content.AddAttribute(8, "Id", 2520);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
