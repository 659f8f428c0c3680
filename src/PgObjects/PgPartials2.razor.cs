/*
 * Links this layout component to its parent layout and to its bound data. During OnInitialized,
 * the data context comes from BindingTree.InitLayout, ahead of the base call. The component
 * reports itself to the parent once, after its first render. AddChild keeps only the latest child.
 */
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
    using Microsoft.Extensions.Configuration;
    using System.Text.Json;
    using global::PgObjects;
    using WpfLayout.Blazor;
    using WpfLayout.Css;
    using System.Windows;
    using WpfLayout.Input;
public partial class PgQuestObjectiveCollectItemKeywordLayout1 : ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public ILayoutParent Parent { get; private set; } 

        public void SetParent( ILayoutParent parent )
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender( bool firstRender )
        {
            base.OnAfterRender( firstRender );
            if (firstRender)
            {
                Parent?.SetAttachedLayout( this );
            }
        }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child )
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call replaces the earlier value. A child that is not a PanelElement leaves
            // RootPanel null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded( FrameworkElement child )
        {
            // The layout passes itself up, not the child, so the parent learns only that this
            // layout has loaded.
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
