/*
 * A Blazor component that serves as a layout host. It takes its DataContext from the root object
 * that BindingTree.InitLayout creates during initialization. After the first render, it registers
 * with the parent given through SetParent. AddChild stores its root panel, and NotifyChildLoaded
 * reports the layout as loaded to the parent.
 */
using System.Windows;

using Microsoft.AspNetCore.Components;

using WpfLayout.Blazor;

namespace PgObjects
{
    public partial class PgQuestObjectiveUseItemLayout1: ILayout
    {
        #region life cycle methods

        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object rootObj);
            // The root object is assigned before base initialization runs, so DataContext is
            // already set by then.
            DataContext = rootObj;
            base.OnInitialized();
        }

        #endregion

        #region IFrameworkElementParent methods

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        #endregion

        #region life cycle methods

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                // This happens only on the first render, and only once a parent has been set.
                Parent?.SetAttachedLayout(this);
            }
        }

        #endregion

        #region ILayout implementation

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Lookup by name is not supported here; the child is always null.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Anything other than a PanelElement yields a null RootPanel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        #endregion
    }
}
