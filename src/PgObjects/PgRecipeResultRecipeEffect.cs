/*
 * Two Blazor layout components that render the body they wrap, then one wrapping TextBlock whose
 * binding string names the Effect path, the convEnumToText converter and a RecipeEffectTextMap
 * parameter. Each component gets its data context from BindingTree when it initializes. After its
 * first render it attaches itself to the parent given through SetParent, and it passes
 * child-loaded notices on to that same parent. The two classes are identical except for the
 * TextBlock Id: 3055 in Layout0 and 3056 in Layout1.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgRecipeResultRecipeEffectLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    /// <summary>
    /// DataContext is set before base.OnInitialized runs, so it is already in place when
    /// BuildRenderTree first runs.
    /// </summary>
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        // Only stored here; OnAfterRender and NotifyChildLoaded read it later, and both do nothing
        // while it is null.
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // firstRender is true just once per instance. If SetParent has not been called by then,
        // Parent is null, the attach is skipped and never retried.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Always reports no match and sets child to null, so callers must check the false result
    /// before using child.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    /// <summary>
    /// The as cast leaves RootPanel null when child is not a PanelElement, and each call replaces
    /// the earlier value, so only the last child added is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        RootPanel = (object)child as PanelElement;
    }

    /// <summary>
    /// Which child loaded is ignored; the parent is told that this whole layout loaded.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The CascadingValue carries this instance, so descendants that declare a cascading
        // parameter of exactly this type receive it. The literal sequence numbers 0 to 9 mark each
        // call's place for Blazor's diffing and must stay fixed.
        builder.OpenComponent<CascadingValue<PgRecipeResultRecipeEffectLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            // Body, the content this layout wraps, comes first. The markup string only adds line
            // breaks before the TextBlock.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=Effect, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeEffectTextMap}}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3055);
            content.AddAttribute(9, "Margin", "0,0,5,0");
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Same lifecycle and parent handling as Layout0; only the TextBlock Id differs.
/// </summary>
public class PgRecipeResultRecipeEffectLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        builder.OpenComponent<CascadingValue<PgRecipeResultRecipeEffectLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=Effect, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeEffectTextMap}}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3056);
            content.AddAttribute(9, "Margin", "0,0,5,0");
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
