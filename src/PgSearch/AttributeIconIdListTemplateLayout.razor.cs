/*
 * Renders a data template that shows the IconIdList of its data context as a horizontal, wrapping
 * row, drawing each entry with the item template keyed "PgPowerImage". BuildRenderTree wraps the
 * layout Body and the items control in a CascadingValue that carries this instance. AddChild keeps
 * the last child it is given as Root. NotifyChildLoaded forwards a child's loaded notice to
 * Parent, so whoever hosts this template learns when its content is ready.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using WpfLayout.Blazor;
using System.Windows;

public class AttributeIconIdListTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Any descendant that declares a cascading parameter of this exact type receives this
        // instance. Blazor's diff matches frames by these literal sequence numbers between
        // renders, so each must stay fixed and unique.
        __builder.OpenComponent<CascadingValue<AttributeIconIdListTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_ItemsControl(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<ItemsControlElement<object>>(5);
                __builder3.AddAttribute(6, nameof(ItemsControlElement<object>.ItemsSourceBinding), "{Binding Path=IconIdList}");
                __builder3.AddAttribute(7, nameof(ItemsControlElement<object>.ItemTemplateKey), "PgPowerImage");
                __builder3.AddAttribute(8, nameof(ItemsControlElement<object>.PanelOrientation), Orientation.Horizontal);
                __builder3.AddAttribute(9, nameof(ItemsControlElement<object>.PanelWrap), true);
                __builder3.AddAttribute(10, "Id", 107);

                // ChildContent holds only an empty ItemsControlContent<object>. The entries come
                // from the items source binding and the template key above, not from markup here.
                __builder3.AddAttribute(11, nameof(ItemsControlElement<object>.ChildContent), (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<ItemsControlContent<object>>(12);
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }
            __BuildRenderTree_ItemsControl(__builder2);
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
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// If Parent is null, the loaded notice is dropped with no error.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
