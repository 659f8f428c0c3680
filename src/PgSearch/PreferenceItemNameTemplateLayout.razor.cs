/*
 * Renders a data template made of a single hyperlink. Its text is the ObjectName of the data
 * context, and its "NavigateLinkCommand" receives the data context itself as the parameter. The
 * layout Body comes first, inside a CascadingValue of this instance. The hosting members take Root
 * from AddChild and relay loaded notices to Parent.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

public class PreferenceItemNameTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<PreferenceItemNameTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_Hyperlink(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<Hyperlink>(5);
                __builder3.AddAttribute(6, nameof(Hyperlink.CommandKey), "NavigateLinkCommand");
                // The interpolated string escapes each brace by doubling it, so "{{Binding}}"
                // becomes the plain text "{Binding}". That is a binding with no path, which yields
                // the whole data context.
                __builder3.AddAttribute(7, nameof(Hyperlink.CommandParameterBinding), $"{{Binding}}");
                // OneWay: the link text follows ObjectName and never writes back to it.
                __builder3.AddAttribute(8, nameof(Hyperlink.TextBinding), "{Binding Path=ObjectName, Mode=OneWay}");
                __builder3.AddAttribute(9, "Id", 86);
                // Only the third of the six Dimension values is set, to 300; the rest are NaN.
                __builder3.AddAttribute(10, nameof(Hyperlink.Dimension), new Dimension(Double.NaN, Double.NaN, 300.0, Double.NaN, Double.NaN, Double.NaN ));
                __builder3.CloseComponent();
            }
            __BuildRenderTree_Hyperlink(__builder2);
        }));
        __builder.CloseComponent();
    }

    #endregion LAYOUT ITEM

    public FrameworkElement? Root { get; private set; }

    [Parameter] public IDataTemplateParent? Parent { get; set; }

    [Parameter] public object? DataContext { get; set; }

    [Parameter] public object? HostReference { get; set; }

    [Parameter] public int HostIndex { get; set; } = -1;

    // "IFrameworkElementParent"
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false; // Not Found
    }
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// Does nothing when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
