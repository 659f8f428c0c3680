/*
 * Wraps the layout Body and a following wrapping text block in a cascading value holding this
 * component, so nested content can reach the layout. The text block binds to the data context as a
 * whole and relies on a converter to produce text. The parent link set by SetParent is used in two
 * places: once after the first render to attach the layout, and whenever a child reports it has
 * loaded.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemEffectAttributeLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Ordering matters: DataContext is set before base initialization, ahead of the first
            // BuildRenderTree.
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
            // Skipped on every render after the first, so the parent gets a single attach call.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is unused; the parent hears only that this layout loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgItemEffectAttributeLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                // Whitespace-only markup separating Body from the text block.
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<TextBlock>(5);
                childBuilder.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                childBuilder.AddAttribute(7, "TextWrap", true);
                childBuilder.AddAttribute(8, "Id", (object)1266);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
