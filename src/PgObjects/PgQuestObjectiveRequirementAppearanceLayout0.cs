/*
 * Holds a layout's link to its parent and its root panel. SetParent should come before the first
 * render, because that render is when the layout attaches itself. The last panel added becomes
 * RootPanel, and any child's load is reported upward as this layout loading.
 */
#pragma warning disable 1591

namespace PgObjects
{
    public partial class PgQuestObjectiveRequirementAppearanceLayout0 : WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            WpfLayout.Blazor.BindingTree.InitLayout(this, out var bindingNode);
            DataContext = bindingNode;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent is the only shared link to the enclosing layout, and it can be replaced at any
        /// time.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent) =>  Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if(firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child){child = null; return false;}

        public void AddChild(System.Windows.FrameworkElement child)
        {
           // The as cast leaves RootPanel null when the child is not a PanelElement. Each call
           // replaces the previous value, so the last child added wins.
           RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
#pragma warning restore 1591
