/*
 * Renders the item-key popup's frame, a bordered, scrollable box of fixed size whose items control
 * shows one row for each entry in ItemKeyList. As a template host it stores the element passed to
 * AddChild as Root and reports itself to Parent when a child loads. It never resolves children by
 * name. The render tree cascades the instance and writes Body before the border.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class ItemKeyPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost
{
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// Always reports no match: child becomes null and the method returns false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Root holds only the latest child passed in.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards this host, not the child, to Parent. When Parent is null, nothing happens.
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers 0 to 22 are constants that Blazor uses for diffing, so they must remain
        /// unique and unchanged between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<ItemKeyPopupTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Border>(5);
                // Colours are given as hex strings, and the border is one unit wide on all sides.
                content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                content.AddAttribute(7, "BorderBrushColor", "#808080FF");
                content.AddAttribute(8, "BorderThickness", new Thickness(1d));
                content.AddAttribute(9, "Id", 178);
                content.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
                {
                    border.OpenComponent<ScrollViewer>(11);
                    border.AddAttribute(12, "Padding", new Thickness(2d, 0d, 2d, 2d));
                    border.AddAttribute(13, "Id", 179);
                    // A fixed size of 250 by 400 bounds the list, and overflow scrolls instead of
                    // growing the popup.
                    border.AddAttribute(14, "Dimension", new Dimension(250d, 400d));
                    border.AddAttribute(15, "ChildContent", (RenderFragment)(scroll =>
                    {
                        scroll.OpenComponent<ItemsControlElement<object>>(16);
                        // ItemKeyList is turned into an item collection by
                        // convItemKeyListToItemCollection. Each element is rendered with the
                        // template registered as ItemKeyPopupItemTemplate.
                        scroll.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=ItemKeyList, Converter=convItemKeyListToItemCollection}");
                        scroll.AddAttribute(18, "ItemTemplateKey", "ItemKeyPopupItemTemplate");
                        scroll.AddAttribute(19, "Id", 180);
                        scroll.AddAttribute(20, "Margin", new Thickness(2d, 0d, 2d, 2d));
                        scroll.AddAttribute(21, "ChildContent", (RenderFragment)(items =>
                        {
                            items.OpenComponent<ItemsControlContent<object>>(22);
                            items.CloseComponent();
                        }));
                        scroll.CloseComponent();
                    }));
                    border.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
}
