/*
 * Renders the keyword popup's frame: a bordered scroll area of fixed size that holds an items
 * control listing one entry per keyword item. Its host members behave like those of the row
 * template. AddChild stores Root, NotifyChildLoaded reports this instance to Parent, and name
 * lookups never succeed. Rendering cascades the instance to its descendants and writes Body ahead
 * of the border.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class BrewItemKeywordPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost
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
        /// Every lookup yields a null child and false, whatever name is given.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Later calls replace Root, so only the most recent child is retained.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Parent receives this host rather than the child. A null Parent means the call is
            // skipped.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 22 must stay unique and stable, because Blazor matches
            // render-tree frames by them between renders.
            builder.OpenComponent<CascadingValue<BrewItemKeywordPopupTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Border>(5);
                // Background and border colours are passed as hex strings, and the border is one
                // unit thick on every side.
                content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                content.AddAttribute(7, "BorderBrushColor", "#808080FF");
                content.AddAttribute(8, "BorderThickness", new Thickness(1d));
                content.AddAttribute(9, "Id", 185);
                content.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
                {
                    border.OpenComponent<ScrollViewer>(11);
                    border.AddAttribute(12, "Padding", new Thickness(2d, 0d, 2d, 2d));
                    border.AddAttribute(13, "Id", 186);
                    // The scroll area has a fixed 250 by 400 size, so a long list scrolls inside
                    // it instead of enlarging the popup.
                    border.AddAttribute(14, "Dimension", new Dimension(250d, 400d));
                    border.AddAttribute(15, "ChildContent", (RenderFragment)(scroll =>
                    {
                        scroll.OpenComponent<ItemsControlElement<object>>(16);
                        // Items come from the data context's Keyword value, which
                        // convItemKeywordToItemCollection turns into a collection. Each item is
                        // then rendered with the template registered as
                        // BrewItemKeywordPopupItemTemplate.
                        scroll.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}");
                        scroll.AddAttribute(18, "ItemTemplateKey", "BrewItemKeywordPopupItemTemplate");
                        scroll.AddAttribute(19, "Id", 187);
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
