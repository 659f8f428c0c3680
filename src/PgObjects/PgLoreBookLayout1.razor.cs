/*
 * Ties this layout component to a binding tree and to the parent that hosts it. Initialization
 * builds a binding root and keeps it as DataContext. After the first render the layout registers
 * itself with its parent, and a child's load is reported upward as this layout loading. Until
 * SetParent is called, null checks skip every parent call.
 */
namespace PgObjects {
    public partial class PgLoreBookLayout1 : WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
        protected override void OnInitialized() {
            object root;
            // InitLayout fills root before base.OnInitialized runs, so DataContext is set before
            // the first render.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out root);
            this.DataContext = root;
            base.OnInitialized();
        }

        public void SetParent(WpfLayout.Blazor.ILayoutParent parent) {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            if (firstRender) {
                // Runs only on the first render, so the parent is told once.
                this.Parent?.SetAttachedLayout(this);
            }
        }

        public WpfLayout.Blazor.ILayoutParent Parent {
            get;
            private set;
        }
        
        public object DataContext {
            get;
            private set;
        }
        
        public WpfLayout.Blazor.PanelElement RootPanel {
            get;
            private set;
        }
        
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
            // Always reports no match, so a lookup by name never finds a child here.
            child = null;
            return false;
        }
        
        public void AddChild(System.Windows.FrameworkElement child) {
            // Each call replaces RootPanel; a child that is not a PanelElement sets it to null.
            this.RootPanel = child as WpfLayout.Blazor.PanelElement;
        }
        
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
            this.Parent?.NotifyLayoutLoaded(this);
        }
    }
}
