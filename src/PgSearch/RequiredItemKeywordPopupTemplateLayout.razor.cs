/*
 * Builds the body of the required-item keyword popup: a white box with a 1-unit border that holds
 * a scroll viewer sized 250 by 400, and inside it an items control. The items control takes its
 * items from RequiredItemKeywordList converted by convItemKeywordToItemCollection. Each item is
 * rendered with the template found under the key RequiredItemKeywordPopupItemTemplate. As in the
 * other template hosts, the tree is wrapped in a cascading value of this instance, AddChild sets
 * Root, and child loads are reported to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class RequiredItemKeywordPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
    /// Set to -1 until a host gives an index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    /*****************************************************************/

    public FrameworkElement Root { get; private set; } = null!;

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Returns false for every name, with child set to null.
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each registration overwrites the previous Root.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) 
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Does nothing when Parent is null.
        Parent?.NotifyTemplateLoaded(this);
    }

    /*****************************************************************/

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers 0 to 22 must stay fixed per source position so the renderer can diff
        // successive renders.
        builder.OpenComponent<CascadingValue<RequiredItemKeywordPopupTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<Border>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#808080FF");
            // One unit of border on every side.
            content.AddAttribute(8, "BorderThickness", new Thickness(1));
            content.AddAttribute(9, "Id", 221);
            content.AddAttribute(10, "ChildContent", (RenderFragment)(borderContent =>
            {
                borderContent.OpenComponent<ScrollViewer>(11);
                // Pads left, right and bottom by 2 but not the top. The items control's margin
                // below uses the same values, so the space on those sides is the sum of the two.
                borderContent.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                borderContent.AddAttribute(13, "Id", 222);
                // A fixed 250 by 400 size keeps the popup from growing with the item count. Longer
                // lists scroll inside it.
                borderContent.AddAttribute(14, "Dimension", new WpfLayout.Blazor.Dimension(250, 400));
                borderContent.AddAttribute(15, "ChildContent", (RenderFragment)(scrollContent =>
                {
                    scrollContent.OpenComponent<ItemsControlElement<object>>(16);
                    // The converter turns the keyword list into the collection the items control
                    // enumerates, and each entry becomes one row.
                    scrollContent.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=RequiredItemKeywordList, Converter=convItemKeywordToItemCollection}");
                    scrollContent.AddAttribute(18, "ItemTemplateKey", "RequiredItemKeywordPopupItemTemplate");
                    scrollContent.AddAttribute(19, "Id", 223);
                    scrollContent.AddAttribute(20, "Margin", new Thickness(2, 0, 2, 2));
                    scrollContent.AddAttribute(21, "ChildContent", (RenderFragment)(itemsContent =>
                    {
                        // Added with no attributes, so it takes no settings of its own.
                        itemsContent.OpenComponent<ItemsControlContent<object>>(22);
                        itemsContent.CloseComponent();
                    }));
                    scrollContent.CloseComponent();
                }));
                borderContent.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
