/*
 * Blazor layout that takes its data context from BindingTree at initialization, stores the parent
 * given to SetParent, attaches itself to that parent after the first render, and reports a child's
 * load to the parent as its own.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgSearch;
public partial class SkillXpTableLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{       

    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        if (firstRender)
        {
            // Only the first render attaches, so the parent sees this layout once; with no parent
            // yet set, nothing happens.
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // Each call replaces the root; a child that is not a PanelElement sets it to null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }
} 
