/*
 * Connects a Blazor layout to the binding tree and to a parent layout. Initialization stores the
 * data context, the first render attaches the layout to its parent, and a child's load is passed
 * up as the layout's own load. With no parent set, the last two steps do nothing.
 */
using System.Windows;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace PgObjects {
    public partial class PgQuestRequirementGuildQuestCompletedLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
        protected override void OnInitialized () {
            WpfLayout.Blazor.BindingTree.InitLayout (this, out var dataContext);
            DataContext = dataContext;

            base.OnInitialized ();
        }
        public void SetParent (WpfLayout.Blazor.ILayoutParent parent) => Parent = parent;
        protected override void OnAfterRender (bool firstRender) {
            base.OnAfterRender (firstRender);
            // Later renders pass false here, so attachment is tried only once, on the first
            // render.
            if (firstRender) {
                Parent?.SetAttachedLayout (this);
            }
        }
        public ILayoutParent? Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// This never finds a child. It returns false with a null child for any name.
        /// </summary>
        public bool FindChildByName (string name, out System.Windows.FrameworkElement child) {
            child = null;
            return false;
        }

        public void AddChild (System.Windows.FrameworkElement child) {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded (System.Windows.FrameworkElement child) {
            Parent?.NotifyLayoutLoaded (this);
        }
    }
}
