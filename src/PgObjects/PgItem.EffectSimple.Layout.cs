/*
 * Renders the layout Body and beneath it a wrapping text block bound to the data context's
 * Description. At initialization the component takes its data context from InitLayout, and during
 * rendering it cascades itself to its content. After the first render it attaches to the parent
 * that SetParent stored, doing nothing if none was set.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemEffectSimpleLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Set before base.OnInitialized, so DataContext is already assigned when the tree is
            // first built.
            DataContext = e;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // No child is ever found by name; the out value is always null.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // An as cast, so a child that is not a PanelElement clears RootPanel instead of
            // throwing.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgItemEffectSimpleLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<TextBlock>(5);
                // Binds the Description member directly, with no converter applied.
                childBuilder.AddAttribute(6, "TextBinding", "{Binding Path=Description}");
                childBuilder.AddAttribute(7, "TextWrap", true);
                childBuilder.AddAttribute(8, "Id", (object)1267);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
