/*
 * Displays the fixed label "Hardcore" in a single TextBlock after the layout Body. OnInitialized
 * fetches the data context through BindingTree, and the parent given to SetParent receives this
 * layout once, after the first render. AddChild keeps the root panel, and any child's load is
 * forwarded to the parent as this layout's load.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgAbilityRequirementIsHardcoreLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The out value from BindingTree becomes DataContext before base initialization runs.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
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
        // The first-render check keeps attachment to one call, and the null check skips it when no
        // parent was set.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = null!;

    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        // Named lookup is unsupported; the result is always false.
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // Only the most recent child is kept as the root panel.
        RootPanel = (child as WpfLayout.Blazor.PanelElement)!;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers run 0 to 7 and must stay fixed for each call site so diffing matches
        // frames across renders.
        builder.OpenComponent<CascadingValue<PgAbilityRequirementIsHardcoreLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<System.Windows.Controls.TextBlock>(5);
            content.AddAttribute(6, "Text", "Hardcore");
            content.AddAttribute(7, "Id", 887);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
