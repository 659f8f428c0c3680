/*
 * Razor layout component that takes its data context from BindingTree on initialization, attaches
 * itself to its parent after the first render, and forwards child-loaded notices upward; both
 * parent calls do nothing unless SetParent ran first.
 */
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public partial class PgQuestObjectiveMultipleInteractionFlagsLayout1 : ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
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
            // Name lookup never finds a child here: the out value is null and the result is false.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null, and each call overwrites
            // the previous value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
