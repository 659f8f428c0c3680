/*
 * Renders one centered text cell showing the item's Value. BuildRenderTree wraps the layout body
 * in a cascading value of this instance and then appends a TextBlock bound to Value with no
 * converter. The element passed to AddChild becomes Root, and when that child reports it has
 * loaded, the template tells Parent it is loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class EventLevelSlotCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /*****************************************************************/
    [Parameter]
    public IDataTemplateParent Parent { get; set; } = null!;

    /*****************************************************************/
    
    [Parameter]
    public object DataContext { get; set; } = null!;

    [Parameter]
    public object HostReference { get; set; } = null!;

    /// <summary>
    /// Stays -1 until the host assigns this template an index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    /*****************************************************************/

    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// Finds nothing for any name and always sets child to null.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A later call replaces the earlier Root rather than adding to it.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) 
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // If Parent was never set, this does nothing instead of throwing.
        Parent?.NotifyTemplateLoaded(this);
    }

    /*****************************************************************/

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The cascading value passes this instance to descendants. The fixed sequence numbers 0 to
        // 8 let the renderer match elements between renders.
        builder.OpenComponent<CascadingValue<EventLevelSlotCellTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=Value}");
            content.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
            content.AddAttribute(8, "Id", 227);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
