/*
 * Two Blazor layout components that render their wrapped body, then a wrapping TextBlock whose
 * binding string names no Path, only the convObjectToText converter. Each takes its data context
 * from BindingTree during initialization and attaches to its parent after the first render.
 * Child-loaded notices go to the same parent. Layout0 and Layout1 differ only in the TextBlock Id,
 * 3057 versus 3058, and neither sets a Margin on the TextBlock.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgRecipeResultRepairItemDurabilityLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout hands back the data context through an out parameter; it is stored before
        // base initialization so the first render can use it.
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

        // Attaching happens only on the first render. A parent set after that point is never told
        // about this layout.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Name lookup never succeeds: the result is always false and child is null.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A child that is not a PanelElement leaves RootPanel null. A later call overwrites an
        // earlier one.
        RootPanel = (object)child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Forwards to the parent without passing the child along; with no parent set it does
        // nothing.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The CascadingValue exposes this layout to descendants asking for this type. Sequence
        // numbers 0 to 8 must stay constant per call site for diffing.
        builder.OpenComponent<CascadingValue<PgRecipeResultRepairItemDurabilityLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            // The binding string is passed through unchanged as an attribute value.
            content.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3057);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Matches Layout0 except for the TextBlock Id.
/// </summary>
public class PgRecipeResultRepairItemDurabilityLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        builder.OpenComponent<CascadingValue<PgRecipeResultRepairItemDurabilityLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3058);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
