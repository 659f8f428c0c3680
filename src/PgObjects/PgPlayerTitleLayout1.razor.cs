/*
 * Gets its data context from the binding tree on initialization, keeps one panel child as its
 * root, and reports itself to its layout parent after the first render and when a child loads.
 */
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using PgObjects;

namespace PgObjects
{
    public partial class PgPlayerTitleLayout1 : ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            WpfLayout.Blazor.BindingTree.InitLayout(this, out object ipcBindableData);
            this.DataContext = ipcBindableData;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Only the first render attaches, so later re-renders do not register again.
            if (firstRender)
                this.Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent? Parent { get; private set; }
        public object? DataContext { get; private set; }
        public PanelElement? RootPanel { get; private set; } = default;
        /// <summary>
        /// Name lookup here always fails.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // A non-panel child clears RootPanel, and each call replaces the previous root.
            this.RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            this.Parent?.NotifyLayoutLoaded(this);
        }
    }
}
