/*
 * Renders the layout body followed by a fixed "Not Guest" label, with this layout cascaded to that
 * content. It takes its data context from BindingTree.InitLayout. After the first render, and
 * whenever a child reports that it has loaded, it reports itself to the parent set by SetParent. A
 * PanelElement passed to AddChild is kept as RootPanel.
 */
using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgAbilityRequirementIsNotGuestLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The out value is stored before base.OnInitialized runs, and DataContext is set nowhere
        // else in this class.
        BindingTree.InitLayout(this, out var _tempDataContext);
        this.DataContext = _tempDataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) { this.Parent = parent; }


    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render registers with the parent, so later renders never attach it again;
        // a null Parent skips the call.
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
        // Each call overwrites RootPanel, and a child that is not a PanelElement sets it to null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgAbilityRequirementIsNotGuestLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
            __builder2.AddAttribute(6, "Text", "Not Guest");
            __builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(895));
            __builder2.CloseComponent();
        });
    }
}
