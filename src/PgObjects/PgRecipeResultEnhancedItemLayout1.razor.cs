/*
 * Shows an enhanced-item recipe result as a single wrapping text block converted from the whole
 * data context by convObjectToText. The data context comes from BindingTree when the component
 * initializes. After the first render the layout attaches itself to its parent, and every loaded
 * child triggers a loaded notice to that parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects;

public class PgRecipeResultEnhancedItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        builder.OpenComponent<CascadingValue<PgRecipeResultEnhancedItemLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            // Binding without a Path passes the whole data context object to convObjectToText, and
            // TextWrap allows the result to span several lines.
            content.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 3022);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
