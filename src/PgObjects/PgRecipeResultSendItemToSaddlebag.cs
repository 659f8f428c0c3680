/*
 * Two Blazor layout components that each render the body they wrap, followed by a wrapping
 * TextBlock with the fixed text "Send Item To Saddlebag" and a right margin of 5. Initialization
 * takes the data context from BindingTree; the first render attaches the layout to the parent set
 * through SetParent. Child-loaded notices are forwarded to that parent as a load of the whole
 * layout. The classes differ only in the TextBlock Id: 3059 for Layout0, 3060 for Layout1.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgRecipeResultSendItemToSaddlebagLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data context comes from BindingTree and is kept in DataContext before the base class
        // initializes.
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

        // Runs once per instance, so the attach call is made at most once; it is skipped if Parent
        // is still null.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Always returns false with a null child; no named children are ever found through this
    /// layout.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    /// <summary>
    /// RootPanel keeps only the last child passed in, and becomes null if that child is not a
    /// PanelElement.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        RootPanel = (object)child as PanelElement;
    }

    /// <summary>
    /// The child argument is not used; the parent is notified about this layout.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Wrapping the content in a CascadingValue of this type lets descendants reach this
        // instance. The fixed sequence numbers 0 to 9 let Blazor match frames between renders.
        builder.OpenComponent<CascadingValue<PgRecipeResultSendItemToSaddlebagLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            // Text is a literal here rather than a TextBinding, so this line does not change with
            // the data context.
            content.AddAttribute(6, "Text", "Send Item To Saddlebag");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3059);
            content.AddAttribute(9, "Margin", "0,0,5,0");
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Same code as Layout0 apart from Id 3060.
/// </summary>
public class PgRecipeResultSendItemToSaddlebagLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        builder.OpenComponent<CascadingValue<PgRecipeResultSendItemToSaddlebagLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "Text", "Send Item To Saddlebag");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3060);
            content.AddAttribute(9, "Margin", "0,0,5,0");
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
