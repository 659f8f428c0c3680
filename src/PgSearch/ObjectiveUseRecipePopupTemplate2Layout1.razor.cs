/*
 * Links this layout to its parent. BindingTree supplies DataContext during initialization, the
 * parent is told of the attached layout once after the first render, and loaded children are
 * reported as this layout loading.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;

namespace PgSearch;

public partial class ObjectiveUseRecipePopupTemplate2Layout1 : ILayout, IFrameworkElementParent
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
            // SetParent must run before the first render, or the parent never hears of this
            // layout.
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
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // Whichever child loaded, the parent is told that this whole layout has loaded.
        Parent?.NotifyLayoutLoaded(this);
    }
}
