/*
 * Renders the layout's Body followed by a fixed "Learn ability" text block, all wrapped in a
 * CascadingValue of this instance for descendant components. OnInitialized takes the data context
 * from BindingTree.InitLayout, SetParent records the owning ILayoutParent, and the first render
 * attaches the layout to that parent. NotifyChildLoaded passes any child's load on to the same
 * parent.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgSourceLearnAbilityLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var dataContext);

            // This is set before the first render, because Blazor calls OnInitialized ahead of
            // BuildRenderTree.
            DataContext = dataContext;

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
            {
                // This runs only on the first render, and only reaches the parent if SetParent was
                // called before it.
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Lookup by name always fails.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites RootPanel, and a child that is not a PanelElement leaves it
            // null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgSourceLearnAbilityLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.AddContent(3, Body);
                // This whitespace separates Body from the text block. The literal sequence numbers
                // keep frames matchable across renders.
                bodyBuilder.AddMarkupContent(4, "\r\n\r\n");
                bodyBuilder.OpenComponent<TextBlock>(5);
                bodyBuilder.AddAttribute(6, "Text", "Learn ability");
                bodyBuilder.AddAttribute(7, "Id", 3241);
                bodyBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
