/*
 * Hooks a Blazor layout into a WPF-style element tree. It takes its data context from the binding
 * tree at initialization, attaches itself to its parent after the first render, keeps a panel
 * child as its root and tells the parent when a child has loaded.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
    public partial class PgStorageVaultLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // InitLayout hands back the data context through an out parameter.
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
            if (firstRender)
            {
                // Runs only on the first render, so later rerenders do not attach again.
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public object? DataContext { get; private set; }

        public PanelElement? RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            // Lookup by name always fails here.
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call replaces RootPanel, and a child that is not a PanelElement sets it to
            // null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
