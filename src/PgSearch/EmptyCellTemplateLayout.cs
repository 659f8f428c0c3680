/*
 * Renders an empty cell: after the layout Body it places a single TextBlock with no text or
 * bindings. Otherwise it hosts the template the same way as the other template layouts, recording
 * the added element as Root and forwarding load notices to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class EmptyCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    [Parameter] public IDataTemplateParent Parent { get; set; }

    [Parameter] public object DataContext { get; set; }

    [Parameter] public object HostReference { get; set; }

    [Parameter] public int HostIndex { get; set; } = -1;

    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Never finds a child: the out value is null and false is returned for every name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;

        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Skipped when Parent is null, so a host with no parent raises no load notice.
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<EmptyCellTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<TextBlock>(5);
            __builder2.AddAttribute(6, "Id", 215);
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
