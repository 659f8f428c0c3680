/*
 * Renders one centered text cell for a data item. BuildRenderTree places the layout body inside a
 * cascading value of this instance, so nested elements can reach it, and then adds a TextBlock
 * whose text is Key passed through convEnumToText with an event-level text map. The element that
 * registers through AddChild becomes Root, and its load notification is forwarded to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class EventLevelCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
    /// Holds -1 until a host supplies an index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    /*****************************************************************/

    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// Reports no match for any name and sets child to null, so every lookup into this template
    /// returns false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call overwrites Root, so if several children register, the last one added wins.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) 
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Because of the null-conditional call, the load notification is dropped when no Parent
        // was supplied.
        Parent?.NotifyTemplateLoaded(this);
    }

    /*****************************************************************/

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers 0 through 8 are fixed per source position so the renderer can diff one
        // render against the next. Keep them constant and unique when editing.
        builder.OpenComponent<CascadingValue<EventLevelCellTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=Key, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EventLevelTextMap}}");
            content.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
            content.AddAttribute(8, "Id", 226);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
