/*
 * Blazor layout that holds a data context, a parent link and a root panel. The context comes from
 * BindingTree.InitLayout in OnInitialized. SetParent supplies the parent that is attached to after
 * the first render and notified when a child loads, and FindChildByName never finds a child.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;

namespace PgSearch {

    public partial class LastRecipeKeyTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        // lifecycle methods

        protected override void OnInitialized() {
            BindingTree.InitLayout(this, out var ctx);
            DataContext = ctx;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            if (firstRender) {
                // Skipped with no error when Parent is still null, and not retried on later
                // renders.
                Parent?.SetAttachedLayout(this);
            }
        }

        // implementation of ILayout

        public ILayoutParent? Parent { get; private set; }

        public object? DataContext { get; private set; }

        public PanelElement? RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement? child) {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child) {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
