/*
 * Places a wrapping text block after the layout's Body and feeds it the whole data context through
 * a converter. The component cascades itself to everything it renders and reports to its parent
 * after the first render. SetParent must be called before that render, or the report reaches no
 * one.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemBehaviorLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Set from InitLayout's out value before base initialization, so it is already in
            // place when the first render happens.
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
            // Only the first render attaches the layout; later renders skip this step.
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
            // The as cast leaves RootPanel null for a child that is not a PanelElement, and each
            // call overwrites the previous value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants, including Body, receive the layout as a
            // cascading parameter.
            builder.OpenComponent<CascadingValue<PgItemBehaviorLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<TextBlock>(5);
                // No Path is given, so the converter receives the bound object itself.
                childBuilder.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                childBuilder.AddAttribute(7, "TextWrap", true);
                childBuilder.AddAttribute(8, "Id", (object)1261);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
