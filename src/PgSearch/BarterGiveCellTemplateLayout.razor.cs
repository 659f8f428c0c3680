/*
 * Lists the give side of a barter: an ItemsControlElement bound to the item's GiveTable renders
 * each entry with the template keyed "BarterCellTemplate". That is the same row template the
 * receive side uses, so the two lists look alike and differ only in their source. BuildRenderTree
 * cascades this instance around the layout Body and the list; AddChild stores the built element as
 * Root and NotifyChildLoaded passes load notices up to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class BarterGiveCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public System.Windows.FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // The notice names this template, not the child, so Parent learns which template host
            // finished loading.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<BarterGiveCellTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<ItemsControlElement<object>>(5);
                // Every element of GiveTable becomes one row; an empty table yields no rows.
                layoutBuilder.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=GiveTable}");
                layoutBuilder.AddAttribute(7, "ItemTemplateKey", "BarterCellTemplate");
                layoutBuilder.AddAttribute(8, "Id", 103);
                layoutBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(itemsBuilder =>
                {
                    // The content component gets no attributes; rows come only from the items
                    // source and the item template key.
                    itemsBuilder.OpenComponent<ItemsControlContent<object>>(10);
                    itemsBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
