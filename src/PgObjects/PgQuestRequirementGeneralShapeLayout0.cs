/*
 * Hosts a Blazor layout component that takes its data context from BindingTree during
 * initialization and reports itself to an optional parent layout. SetParent must run before the
 * first render, since attach and load notices reach the parent only while Parent is non-null.
 */
using System.Windows;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace PgObjects {
    public partial class PgQuestRequirementGeneralShapeLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
        protected override void OnInitialized () {
            WpfLayout.Blazor.BindingTree.InitLayout (this, out var dataContext);
            DataContext = dataContext;

            base.OnInitialized ();
        }
        public void SetParent (WpfLayout.Blazor.ILayoutParent parent) => Parent = parent;
        protected override void OnAfterRender (bool firstRender) {
            base.OnAfterRender (firstRender);
            // This runs once. If Parent is still null at the first render, SetAttachedLayout is
            // never sent afterwards.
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
            // The as-cast leaves RootPanel null when the child is not a PanelElement, and it
            // replaces any earlier root.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded (System.Windows.FrameworkElement child) {
            Parent?.NotifyLayoutLoaded (this);
        }
    }
}
