/*
 * Renders a data template that shows the Value property of its data context as the text of a
 * single text block. Body is rendered first inside a CascadingValue of this instance, so
 * descendants can reach the template. AddChild sets Root, and NotifyChildLoaded forwards to Parent
 * and does nothing when Parent is null.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

public class PreferenceValueTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<PreferenceValueTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_TextBlock(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<TextBlock>(5);
                __builder3.AddAttribute(6, nameof(TextBlock.TextBinding), "{Binding Path=Value}");
                __builder3.AddAttribute(7, "Id", 88);
                // As in the name hyperlink, only the third of the six Dimension values is set,
                // here to 100, and the rest are NaN.
                __builder3.AddAttribute(8, nameof(TextBlock.Dimension), new Dimension(Double.NaN, Double.NaN, 100.0, Double.NaN, Double.NaN, Double.NaN));
                __builder3.CloseComponent();
            }
            __BuildRenderTree_TextBlock(__builder2);
        }));
        __builder.CloseComponent();
    }
    #endregion


    public FrameworkElement? Root { get; private set; }

    [Parameter] public IDataTemplateParent? Parent { get; set; }

    [Parameter] public object? DataContext { get; set; }

    [Parameter] public object? HostReference { get; set; }

    /// <summary>
    /// Stays at -1 until a parent supplies it as a parameter.
    /// </summary>
    [Parameter] public int HostIndex { get; set; } = -1;

    // "IFrameworkElementParent"
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        // Lookups by name never succeed: child is null and false is returned for every name.
        child = null;
        return false; // Not Found
    }
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
