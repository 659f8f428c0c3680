/*
 * Renders a recipe result as one wrapping text block whose text is the whole data context run
 * through convObjectToText. BindingTree supplies that data context at initialization. The parent
 * is given this layout after the first render and told of each loaded child, and AddChild keeps
 * the last child as the root panel when it is a PanelElement.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects;

public class PgRecipeResultEnhancedItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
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
            Parent?.SetAttachedLayout(this);
    }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgRecipeResultEnhancedItemLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            // With no Path, the binding hands the entire data context to the converter rather than
            // one of its properties; TextWrap lets long text break across lines.
            content.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3021);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
