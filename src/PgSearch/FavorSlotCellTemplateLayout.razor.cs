/*
 * Renders one centered cell showing the item's SlotCount as plain text. BuildRenderTree wraps the
 * layout body in a cascading value of this instance and adds a TextBlock bound to SlotCount with
 * no converter. AddChild sets Root to the registering element, and a child's load is passed to
 * Parent as this template's load.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class FavorSlotCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
    /// Defaults to -1 when no host index is given.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    /*****************************************************************/

    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// Returns false for every name and leaves child null.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Overwrites any earlier Root, so the last registered child is kept.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) 
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // When Parent is null, the notification is skipped without an error.
        Parent?.NotifyTemplateLoaded(this);
    }

    /*****************************************************************/

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Fixed sequence numbers 0 to 8 identify each frame across renders, so keep them unchanged
        // when editing.
        builder.OpenComponent<CascadingValue<FavorSlotCellTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=SlotCount}");
            content.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
            content.AddAttribute(8, "Id", 225);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
