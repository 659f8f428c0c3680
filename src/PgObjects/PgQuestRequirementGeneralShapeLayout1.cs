/*
 * Wraps a Blazor layout whose data context comes from BindingTree at initialization and which
 * announces itself to a parent layout set through SetParent. Because every call to the parent goes
 * through a null-conditional, a layout without a parent renders but sends no notices.
 */
using System.Windows;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace PgObjects {
    public partial class PgQuestRequirementGeneralShapeLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
        protected override void OnInitialized () {
            // The data context is read before base.OnInitialized runs, so it is already set when
            // the base class's initialization code runs.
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
        /// Name lookup always fails here and hands back a null child, whatever name is passed.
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
