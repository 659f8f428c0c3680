/*
 * Shows the layout body and then a fixed "Not Guest" label, cascading this layout to both.
 * BindingTree.InitLayout supplies the data context during initialization. The parent given through
 * SetParent is told of this layout once after the first render and again each time a child reports
 * that it has loaded. A PanelElement child becomes RootPanel.
 */
using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgAbilityRequirementIsNotGuestLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // DataContext is filled from the out value before base.OnInitialized runs; its setter is
        // private and used only here.
        BindingTree.InitLayout(this, out var _tempDataContext);
        this.DataContext = _tempDataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) { this.Parent = parent; }


    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Registering only on the first render keeps repeated renders from attaching the layout
        // again; with no parent set nothing happens.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }

    public object? DataContext { get; private set; }    
    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return default;
    }

  
    public void AddChild(FrameworkElement child)
    {
        // A later call replaces the earlier RootPanel, and a non-panel child leaves it null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgAbilityRequirementIsNotGuestLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
            __builder2.AddAttribute(6, "Text", "Not Guest");
            __builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(896));
            __builder2.CloseComponent();
        });
    }
}
