/*
 * Razor layout component that takes its data context from BindingTree.InitLayout during
 * initialization and keeps the parent passed to SetParent. On its first render it attaches itself
 * to that parent. It holds the panel given to AddChild as its root and tells the parent when a
 * child has loaded. Lookups by name always fail.
 */
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using PgObjects;

namespace PgSearch
{
    public partial class SearchResultNextObjectTemplateLayout0 : ILayout, IFrameworkElementParent 
    {
        protected override void OnInitialized()
        {
            object e;
            BindingTree.InitLayout(this, out e);
            // DataContext is set before the base initialization runs.
            DataContext = e;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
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

        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Any loaded child counts, and with no parent nothing is reported.
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
