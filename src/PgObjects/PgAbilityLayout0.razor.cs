/*
 * Blazor layout code-behind: on initialization BindingTree sets up the layout and supplies its
 * data context, and the panel later added becomes the root panel. After the first render the
 * layout attaches itself to its parent, and a child's load is reported to the parent as the layout
 * loading.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects {
    public partial class PgAbilityLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // The data context comes out of InitLayout and is stored before the base
            // initialization runs.
            BindingTree.InitLayout(this, out object data);
            DataContext = data;

            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            if ( firstRender ) {
                // This runs only on the first render, so the parent attaches the layout once. With
                // no parent set it is skipped.
                this.Parent?.SetAttachedLayout(this);
            }
        }
        #region ILayout
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        #endregion ILayout
        #region IContainer
        public bool FindChildByName ( string name, out System.Windows.FrameworkElement child ) {
            child = null;
            return false;
        }
        #endregion IContainer
        #region IPanel
        public void AddChild(System.Windows.FrameworkElement child) {
            // A child that is not a PanelElement leaves RootPanel null, and each call replaces the
            // previous root.
            this.RootPanel = child as PanelElement;
        }
        #endregion IPanel
        #region IFrameworkElementParent
        public void NotifyChildLoaded(FrameworkElement child) {
            // The parent is told about the whole layout, not about the child that loaded.
            this.Parent?.NotifyLayoutLoaded(this);
        }
        #endregion IFrameworkElementParent
    }
}
