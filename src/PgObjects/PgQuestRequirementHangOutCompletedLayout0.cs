/*
 * Provides a Blazor layout that gets its data context from BindingTree while it initializes and
 * reports to a parent given through SetParent. The parent is told of attachment on the first
 * render and of the layout loading when the root child loads. SetParent must come before that
 * first render.
 */
using System.Windows;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace PgObjects {
    public partial class PgQuestRequirementHangOutCompletedLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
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
        /// <summary>
        /// Names are not searched: the result is always false, and the out child is null.
        /// </summary>
        public bool FindChildByName (string name, out System.Windows.FrameworkElement child) {
            child = null;
            return false;
        }

        public void AddChild (System.Windows.FrameworkElement child) {
            // If the child is not a PanelElement, RootPanel becomes null rather than keeping the
            // earlier value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded (System.Windows.FrameworkElement child) {
            Parent?.NotifyLayoutLoaded (this);
        }
    }
}
