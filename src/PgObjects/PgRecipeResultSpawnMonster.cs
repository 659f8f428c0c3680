/*
 * Two Blazor layout components that each output the body they wrap, then a wrapping TextBlock with
 * the fixed text "Spawn Povus Paleomonster" and a right margin of 5. On initialization each stores
 * the data context it gets from BindingTree. After the first render it attaches to the parent
 * given by SetParent, and it reports child loads to that parent. The TextBlock Id is the only
 * difference: 3061 in Layout0, 3062 in Layout1.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgRecipeResultSpawnMonsterLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // Setting DataContext ahead of base.OnInitialized makes it available to the first render.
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

        // A parent must be set before the first render; once that render has passed, the attach is
        // not attempted again.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Lookup by name always fails here: false is returned and child is null.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    /// <summary>
    /// If child is not a PanelElement, RootPanel becomes null; each call replaces the previous
    /// panel.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        RootPanel = (object)child as PanelElement;
    }

    /// <summary>
    /// Reports this layout as loaded whichever child triggered the call; nothing happens while
    /// Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Descendants with a cascading parameter of this type receive this instance. Sequence
        // numbers 0 to 9 are fixed so Blazor's diff can line frames up.
        builder.OpenComponent<CascadingValue<PgRecipeResultSpawnMonsterLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            // A literal Text, not a binding, so the label is the same for every data context.
            content.AddAttribute(6, "Text", "Spawn Povus Paleomonster");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3061);
            content.AddAttribute(9, "Margin", "0,0,5,0");
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Identical to Layout0 except that the TextBlock Id is 3062.
/// </summary>
public class PgRecipeResultSpawnMonsterLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        RootPanel = (object)child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgRecipeResultSpawnMonsterLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "Text", "Spawn Povus Paleomonster");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3062);
            content.AddAttribute(9, "Margin", "0,0,5,0");
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
