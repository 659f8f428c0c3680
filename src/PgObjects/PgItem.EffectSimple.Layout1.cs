/*
 * Shows the layout Body followed by a wrapping text block that binds to Description on the data
 * context. DataContext, Parent and RootPanel are all privately set: DataContext from InitLayout at
 * initialization, Parent through SetParent, and RootPanel through AddChild. After the first render
 * the component attaches itself to Parent, and it forwards child-load notices upward as its own
 * load.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemEffectSimpleLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Because this precedes base.OnInitialized, DataContext is populated before any
            // render.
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
            // firstRender is true once, so attachment is not repeated; a null Parent skips it.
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
            // Each call overwrites RootPanel; a child that is not a panel leaves it null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The cascading value carries this instance, so components inside Body can take the
            // layout as a cascading parameter.
            builder.OpenComponent<CascadingValue<PgItemEffectSimpleLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<TextBlock>(5);
                childBuilder.AddAttribute(6, "TextBinding", "{Binding Path=Description}");
                childBuilder.AddAttribute(7, "TextWrap", true);
                childBuilder.AddAttribute(8, "Id", (object)1268);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
