/*
 * Provides a Blazor layout for an item-keyword popup: the page Body followed by a bordered scroll
 * area listing items produced from the data context's Keyword by convItemKeywordToItemCollection,
 * each drawn with ObjectivePopupItemTemplate. The layout doubles as a template host. A parent
 * arrives through Parent, AddChild stores one Root element, and a child's loaded notice is passed
 * up to Parent. Because BuildRenderTree cascades the instance, descendants can find it and call
 * these members.
 */
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Interactivity;
using PgObjects;
using PgObjects.SearchResultObjects;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Blazored.LocalStorage;

namespace PgSearch
{
    public class ObjectiveUseItemKeywordPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Target of load notifications; stays null if not passed, and then nothing is forwarded.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;
        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        /// <summary>
        /// Holds -1 when no position is supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Set only by AddChild; null until then, and after several calls it holds the last
        /// element.
        /// </summary>
        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// Lookups by name always fail here, returning false with a null child, so callers must
        /// have another way to find elements.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites any earlier Root, so one child is kept at a time.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The host reports itself rather than the child; a null Parent makes the call a no-op.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The fixed sequence numbers, increasing from 0, let Blazor's diff line up frames
            // across renders; the CascadingValue hands this instance to descendants that request
            // this type.
            builder.OpenComponent<CascadingValue<ObjectiveUseItemKeywordPopupTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // Page Body is written before the popup markup, so it renders above the border.
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Border>(5);
                layoutBuilder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                layoutBuilder.AddAttribute(7, "BorderBrushColor", "#808080FF");
                layoutBuilder.AddAttribute(8, "BorderThickness", new Thickness(1));
                layoutBuilder.AddAttribute(9, "Id", 159);
                layoutBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
                {
                    borderBuilder.OpenComponent<ScrollViewer>(11);
                    // In left, top, right, bottom order this leaves the top edge without padding.
                    borderBuilder.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                    borderBuilder.AddAttribute(13, "Id", 160);
                    borderBuilder.AddAttribute(14, "Dimension", new Dimension(250, 400));
                    borderBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(scrollBuilder =>
                    {
                        scrollBuilder.OpenComponent<ItemsControlElement<object>>(16);
                        // Items are not passed in directly: this binding string tells
                        // ItemsControlElement to read Keyword from the data context and convert it
                        // into an item collection.
                        scrollBuilder.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}");
                        // Each item is rendered with the template found under this key.
                        scrollBuilder.AddAttribute(18, "ItemTemplateKey", "ObjectivePopupItemTemplate");
                        scrollBuilder.AddAttribute(19, "Id", 161);
                        scrollBuilder.AddAttribute(20, "Margin", new Thickness(2, 0, 2, 2));
                        scrollBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(itemsBuilder =>
                        {
                            itemsBuilder.OpenComponent<ItemsControlContent<object>>(22);
                            itemsBuilder.CloseComponent();
                        }));
                        scrollBuilder.CloseComponent();
                    }));
                    borderBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            // Matches the first OpenComponent; a missing Close would leave the frame tree
            // unbalanced.
            builder.CloseComponent();
        }
    }
}
