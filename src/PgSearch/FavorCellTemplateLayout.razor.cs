/*
 * Renders one centered cell that shows a Favor value as text. BuildRenderTree puts the layout body
 * inside a cascading value of this instance, then adds a TextBlock whose text is Favor passed
 * through convEnumToText with a favor text map. The child registered by AddChild becomes Root, and
 * when that child loads, Parent is told the template has loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class FavorCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
    /// Starts at -1 and keeps that value unless a host passes an index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    /*****************************************************************/

    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// No name lookup is done here: child is set to null and false is returned for every name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Root holds only the most recently added child.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) 
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The null-conditional call means a template with no Parent ignores child loads.
        Parent?.NotifyTemplateLoaded(this);
    }

    /*****************************************************************/

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Descendants receive this instance through the cascading value. Sequence numbers must
        // stay the same per source position so successive renders diff correctly.
        builder.OpenComponent<CascadingValue<FavorCellTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=Favor, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}");
            content.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
            content.AddAttribute(8, "Id", 224);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
