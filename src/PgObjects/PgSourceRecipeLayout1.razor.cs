/*
 * Renders the layout's Body followed by a horizontal row that pairs a fixed "Result of" label with
 * a hyperlink bound to Recipe_Key. The data context comes from BindingTree.InitLayout during
 * initialization, SetParent stores the owning ILayoutParent, and the first render attaches the
 * layout to it. The stack panel reports back through AddChild, which keeps it as RootPanel, and
 * through NotifyChildLoaded, which signals the parent that the layout has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgSourceRecipeLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // This runs before the first BuildRenderTree, so DataContext is already set when the
            // tree is built.
            BindingTree.InitLayout(this, out var dataContext);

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

            // SetAttachedLayout is sent once, on the first render, so a parent set after that
            // point is never told.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // This always reports no match with a null child.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // The latest child wins, and anything that is not a PanelElement leaves RootPanel
            // null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Whichever child loaded, the parent is told that this layout loaded, and nothing
            // happens when Parent is null.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // These delegates run only when the components that receive them render, each with its
            // own builder, so their sequence numbers need to stay stable only within that
            // fragment.
            RenderFragment label = labelBuilder =>
            {
                labelBuilder.OpenComponent<TextBlock>(11);
                labelBuilder.AddAttribute(12, "Text", "Result of");
                labelBuilder.AddAttribute(13, "Id", 3253);
                labelBuilder.CloseComponent();
            };

            RenderFragment link = linkBuilder =>
            {
                linkBuilder.OpenComponent<Hyperlink>(17);
                linkBuilder.AddAttribute(18, "Command", "NavigateLinkCommand");
                // The command parameter and the displayed text both read Recipe_Key with
                // RecipeObjects but use different converters. The text binding is one-way.
                linkBuilder.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                linkBuilder.AddAttribute(20, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                linkBuilder.AddAttribute(21, "NavigateUri", "unused");
                linkBuilder.AddAttribute(22, "TextWrap", true);
                linkBuilder.AddAttribute(23, "Id", 3254);
                linkBuilder.AddAttribute(24, "Margin", "5,0,0,0");
                linkBuilder.CloseComponent();
            };

            RenderFragment panelContent = panelBuilder =>
            {
                panelBuilder.OpenComponent<StackPanelContent>(9);
                panelBuilder.AddAttribute(10, "ChildContent", label);
                panelBuilder.CloseComponent();
                panelBuilder.AddMarkupContent(14, "\r\n    ");
                panelBuilder.OpenComponent<StackPanelContent>(15);
                panelBuilder.AddAttribute(16, "ChildContent", link);
                panelBuilder.CloseComponent();
            };

            // The CascadingValue exposes this instance to descendants. The sequence numbers are
            // fixed literals so Blazor can diff frames between renders.
            builder.OpenComponent<CascadingValue<PgSourceRecipeLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.AddContent(3, Body);
                bodyBuilder.AddMarkupContent(4, "\r\n\r\n");
                bodyBuilder.OpenComponent<StackPanelElement>(5);
                bodyBuilder.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                bodyBuilder.AddAttribute(7, "Id", 3252);
                bodyBuilder.AddAttribute(8, "ChildContent", panelContent);
                bodyBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
