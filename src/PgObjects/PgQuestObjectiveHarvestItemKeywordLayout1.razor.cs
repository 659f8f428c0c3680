/*
 * Blazor layout component that takes its data context from the binding tree on initialization,
 * keeps the panel added to it as its root, attaches itself to its parent after the first render,
 * and tells the parent it has loaded when a child reports loading.
 */
namespace PgObjects
{
    public partial class PgQuestObjectiveHarvestItemKeywordLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dataContext;
            WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Only the first render attaches, so re-renders don't attach the layout again.
            if (firstRender)
            {
                // Parent is set only through SetParent, so nothing is attached if that was never
                // called.
                Parent?.SetAttachedLayout(this);
            }
        }

        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; } = null;

        public object DataContext { get; private set; } = null;

        public WpfLayout.Blazor.PanelElement? RootPanel { get; private set; } = null;

        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            child = null;
            // Name lookup is not done here, so this always reports no child.
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // A non-PanelElement child sets RootPanel to null, and each call replaces the earlier
            // panel.
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
