/*
 * Registers as a layout with its parent and renders the Body, a blank markup gap, then a wrapping
 * text block whose text is the data context run through a converter. The parent reference arrives
 * through SetParent. Until then, the first-render attach and the child-loaded relay do nothing,
 * because both use null-conditional calls. DataContext and RootPanel are written only inside the
 * class.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemBehaviorLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // DataContext is assigned before base.OnInitialized, so it is ready when the component
            // first builds its tree.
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
            // Lookup by name is not supported here: the result is always false with a null child.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Which child loaded is ignored; the parent is told that this whole layout has loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 8 are fixed per source position, which the Blazor renderer
            // relies on to diff successive renders.
            builder.OpenComponent<CascadingValue<PgItemBehaviorLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<TextBlock>(5);
                childBuilder.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                childBuilder.AddAttribute(7, "TextWrap", true);
                childBuilder.AddAttribute(8, "Id", (object)1262);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
