/*
 * Follows the layout Body with a wrapping text block that displays the whole data context as
 * converted text. Initialization pulls the data context from InitLayout. Rendering wraps
 * everything in a cascading value carrying this component. The first completed render attaches the
 * layout to its parent if SetParent supplied one.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemEffectAttributeLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Assigned before base.OnInitialized, so the value exists before rendering begins.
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
            // Name lookup is stubbed out: false and null are returned for every input.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // RootPanel holds only the most recent child, and only when that child is a
            // PanelElement; otherwise it becomes null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgItemEffectAttributeLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<TextBlock>(5);
                // With no Path, the binding source is the data context object itself, handed to
                // convObjectToText.
                childBuilder.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                childBuilder.AddAttribute(7, "TextWrap", true);
                childBuilder.AddAttribute(8, "Id", (object)1265);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
