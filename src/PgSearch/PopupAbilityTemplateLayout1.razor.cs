using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;

namespace PgSearch;

public partial class PopupAbilityTemplateLayout1 : ILayout, IFrameworkElementParent
{
    /// <summary>
    /// Ties the layout to its parent. It takes its data context from BindingTree during
    /// initialization, announces itself to the parent after the first render, and turns any child's
    /// load notice into a layout-loaded notice.
    /// </summary>
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out var dataContext);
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

        if (firstRender)
        {
            // This happens on the first render only, so a parent assigned afterwards is never
            // notified.
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // A non-PanelElement child makes RootPanel null, and the latest call wins.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }
}
