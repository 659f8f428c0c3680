/*
 * Layout component tied to a parent through SetParent. During initialization it stores the context
 * from BindingTree.InitLayout. The first render then registers it with the parent via
 * SetAttachedLayout, and each NotifyChildLoaded call becomes NotifyLayoutLoaded on that parent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;

namespace PgSearch {

    public partial class LastRecipeKeyTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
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
            // A second AddChild overwrites the first, and a child that is not a PanelElement
            // clears RootPanel to null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
