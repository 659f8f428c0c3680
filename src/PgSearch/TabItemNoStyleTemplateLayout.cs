/*
 * Hosts a control template that only presents content. BuildRenderTree cascades the component,
 * renders the layout Body, and then renders a ContentPresenter with the fixed id 1825. The
 * rendered element registers through AddChild as Root, and its load is reported to Parent.
 */
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Controls = System.Windows.Controls;

namespace PgSearch;

public class TabItemNoStyleTemplateLayout : LayoutComponentBase, IControlTemplateHost, IFrameworkElementParent
{
    [Parameter]
    public IControlTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? Content { get; set; }

    /// <summary>
    /// Holds the element last passed to AddChild.
    /// </summary>
    public FrameworkElement Root { get; private set; }

    public bool IsEnabled
    {
        get;
        set;
    }

    /// <summary>
    /// Ignores its argument, so IsEnabled changes only through its own setter.
    /// </summary>
    public void SetIsEnabled(bool value)
    {
    }

    /// <summary>
    /// Always reports no match, so lookups by name find nothing here.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child) => Root = child;

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Nothing is sent when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) => this.Parent?.NotifyTemplateLoaded(this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<TabItemNoStyleTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<Controls.ContentPresenter>(5);
            content.AddAttribute(6, "Id", 1825);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
