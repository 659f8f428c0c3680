/*
 * Renders the layout's Body followed by one link that shows ObjectName through a one-way binding
 * and runs NavigateLinkCommand with the whole data context as its parameter. OnInitialized takes
 * the data context from BindingTree, and the parent given through SetParent receives the attach
 * and loaded notifications.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PopupQuestTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Setting DataContext before base.OnInitialized makes it ready before the first
            // BuildRenderTree.
            BindingTree.InitLayout(this, out var loadedDataContext);
            DataContext = loadedDataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent) =>
            Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching only when firstRender is true keeps the parent from being called again on
            // re-renders.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The last child added wins; a child that is not a PanelElement sets RootPanel to null.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) =>
            RootPanel = child as PanelElement;

        /// <summary>
        /// The child argument is ignored; the parent learns that the whole layout has loaded.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) =>
            Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PopupQuestTemplateLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Documents.Hyperlink>(5);
                content.AddAttribute(6, "Command", "NavigateLinkCommand");
                content.AddAttribute(7, "CommandParameterBinding", "{Binding}");
                content.AddAttribute(8, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                content.AddAttribute(9, "NavigateUri", "unused");
                content.AddAttribute(10, "Id", 272);
                // A thickness of "0,2,0,0" is left, top, right, bottom, giving 2 units above the
                // link.
                content.AddAttribute(11, "Margin", "0,2,0,0");
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
