/*
 * Lets layout 0 take its data context from the binding tree on initialisation, remember the parent
 * given to SetParent, and register itself with that parent after its first render. It also keeps a
 * panel child as RootPanel and relays a child's loaded notice to the parent.
 */
using System.Net.Http;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgSearch;
namespace PgSearch
{
    public partial class SearchResultFirstObjectTemplateLayout0: ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dataContext;
            // InitLayout supplies the data context through its out argument. It is stored before
            // the base initialisation step runs.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching happens only on the first render. If SetParent has not run by then, the
            // null Parent skips it, and later renders do not retry.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; } = null!;
        public object DataContext { get; private set; } = null!;
        public PanelElement RootPanel { get; private set; } = null!;
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null!;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null.
            RootPanel = (child as PanelElement)!;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
