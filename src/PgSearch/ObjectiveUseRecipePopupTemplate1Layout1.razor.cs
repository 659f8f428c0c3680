/*
 * Connects a rendered layout to its parent. At initialization it gets its data context from
 * BindingTree, after the first render it reports itself to the parent, and it passes child-load
 * notices upward.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;

namespace PgSearch;

public partial class ObjectiveUseRecipePopupTemplate1Layout1 : ILayout, IFrameworkElementParent
{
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
            // This runs on the first render only, so a parent set later through SetParent never
            // gets SetAttachedLayout.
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
        // A child that is not a PanelElement leaves RootPanel null, and each call replaces the
        // earlier value.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }
}
