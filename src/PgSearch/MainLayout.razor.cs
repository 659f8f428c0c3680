/*
 * Registers itself as a root layout on init, keeps the parent passed to SetParent, announces
 * itself to that parent after the first render, holds an added PanelElement as its root panel and
 * reports child loading to the parent.
 */
using WpfLayout.Blazor;

namespace PgSearch;

public partial class MainLayout : WpfLayout.Blazor.ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        BindingTree.AddRootLayout(this);
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render attaches, so the parent hears of it once.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent? Parent { get; private set; }

    /// <summary>
    /// The parent doubles as the data context.
    /// </summary>
    public object? DataContext => Parent;


    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // Any child that isn't a PanelElement leaves RootPanel null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }
}
