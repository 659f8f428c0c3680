/*
 * Acts as a layout component that fetches its data context from BindingTree when initialized,
 * registers itself with its parent layout after the first render, and records a panel child as its
 * root. Child-load notices are passed on to the parent as a layout-loaded notice.
 */
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows.Controls;

namespace PgObjects
{
    public partial class PgSkillLayout0 : LayoutComponentBase, ILayout
    {
        protected override void OnInitialized()
        {
            // The data context is taken from BindingTree before base initialization runs.
            BindingTree.InitLayout(this, out object rDataContext);
            DataContext = rDataContext;
            base.OnInitialized();
        }
    
        public void SetParent(ILayoutParent parent) { Parent = parent; }
    
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // The component attaches only on the first render, so SetParent must run before then
            // or the parent is never told.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
    
        /// <summary>
        /// A child that is not a PanelElement sets RootPanel to null, replacing any earlier panel.
        /// </summary>
        public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }
        public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded (this); }
    }
}
