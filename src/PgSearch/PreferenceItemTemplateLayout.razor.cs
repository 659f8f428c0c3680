/*
 * Renders a data template whose only element is a content control. The Key of the data context is
 * converted with "ItemObjects" as the converter parameter, and the result is shown through the
 * template keyed "PreferenceItemNameTemplate". BuildRenderTree places Body first inside a
 * CascadingValue of this instance. AddChild records Root and NotifyChildLoaded informs Parent.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

public class PreferenceItemTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<PreferenceItemTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_ContentControl(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<ContentControl>(5);
                // Unlike the item sale hyperlink, which converts the whole data context, this
                // binding reads Path=Key first, so the converter receives only that property's
                // value.
                __builder3.AddAttribute(6, nameof(ContentControl.ContentBinding), "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                __builder3.AddAttribute(7, nameof(ContentControl.ContentTemplateKey), "PreferenceItemNameTemplate");
                __builder3.AddAttribute(8, "Id", 87);
                __builder3.CloseComponent();
            }
            __BuildRenderTree_ContentControl(__builder2);
        }));
        __builder.CloseComponent();
    }
    #endregion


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
    /// <summary>
    /// Stores the child as Root and replaces any earlier one.
    /// </summary>
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// A null Parent makes this a no-op.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
