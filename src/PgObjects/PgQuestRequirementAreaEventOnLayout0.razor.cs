/*
 * Connects this layout component to its layout parent. DataContext comes from BindingTree during
 * initialization, the component attaches itself to the parent once after its first render, and
 * child load notices are passed up. SetParent must run before that first render, or the attachment
 * never happens.
 */
using WpfLayout.Blazor;

namespace PgObjects {
    public partial class PgQuestRequirementAreaEventOnLayout0 : ILayout, IFrameworkElementParent {

        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var data);
            DataContext = data;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }



        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent {
            get;
            private set;
        }

        public object DataContext {
            get;
            private set;
        }

        public PanelElement RootPanel {
            get;
            private set;
        }

        /// <summary>
        /// Lookup by name always fails here, returning false with a null child.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
            child = null;
            return false;
        }

        /// <summary>
        /// A child that is not a PanelElement sets RootPanel to null, and each call replaces the
        /// previous root.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) {

            RootPanel = child as PanelElement;
        }



        public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }

    }
}
