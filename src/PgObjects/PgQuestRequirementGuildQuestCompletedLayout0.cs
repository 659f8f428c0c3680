/*
 * A Blazor layout component that pulls its data context from BindingTree on initialization and,
 * once a parent is assigned, tells that parent when it is attached and when its child loads. The
 * parent has to be assigned before the first render, or the attach step is skipped for good.
 */
using System.Windows;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace PgObjects {
    public partial class PgQuestRequirementGuildQuestCompletedLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
        protected override void OnInitialized () {
            WpfLayout.Blazor.BindingTree.InitLayout (this, out var dataContext);
            DataContext = dataContext;

            base.OnInitialized ();
        }
        public void SetParent (WpfLayout.Blazor.ILayoutParent parent) => Parent = parent;
        protected override void OnAfterRender (bool firstRender) {
            base.OnAfterRender (firstRender);
            if (firstRender) {
                Parent?.SetAttachedLayout (this);
            }
        }
        public ILayoutParent? Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName (string name, out System.Windows.FrameworkElement child) {
            child = null;
            return false;
        }

        public void AddChild (System.Windows.FrameworkElement child) {
            // Only one root is held, so each call replaces the last one. A child that is not a
            // PanelElement gives a null RootPanel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded (System.Windows.FrameworkElement child) {
            // The loaded child is not checked. Any child's load is passed on as the whole layout
            // being loaded.
            Parent?.NotifyLayoutLoaded (this);
        }
    }
}
