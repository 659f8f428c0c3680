/*
 * Ties this layout component to a parent layout. OnInitialized stores the data context from
 * BindingTree.InitLayout before base initialization runs. After the first render, the layout
 * attaches itself to the parent set by SetParent. Each child load is then passed on to that parent
 * as a load of this layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects {

public partial class PgAbilityRequirementPetCountLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
    protected override void OnInitialized()
        {
        BindingTree.InitLayout(this, out object dataContext);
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
        // Attachment happens only on the first render, so if Parent is still null at that point
        // the layout never attaches.
        if (firstRender) 
          Parent?.SetAttachedLayout(this);
        }

    public ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement? child)
        {
        child = null;
        return false;
        }

    public void AddChild(FrameworkElement child)
        {
        // Each call replaces RootPanel, and a child that is not a PanelElement sets it to null.
        RootPanel = child as PanelElement;
        }

    public void NotifyChildLoaded(FrameworkElement child)
        {
        Parent?.NotifyLayoutLoaded(this);
        }
    }
}
