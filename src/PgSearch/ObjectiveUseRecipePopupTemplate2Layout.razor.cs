/*
 * Supplies a Blazor layout for a recipe-result popup: the page Body, then a bordered scroll area
 * listing items that convItemKeywordToItemCollection derives from the data context's
 * ResultItemKeyword, each drawn with ObjectivePopupItemTemplate. It is also a template host.
 * Parent is handed in, AddChild records one Root element, and the child's loaded notice is
 * forwarded to Parent. BuildRenderTree cascades the instance so descendants can reach these
 * members.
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
    public class ObjectiveUseRecipePopupTemplate2Layout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// May stay null, in which case load notifications are silently dropped.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;
        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        /// <summary>
        /// Remains -1 when the caller supplies no position.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Assigned by AddChild only; null beforehand, last element afterwards.
        /// </summary>
        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// No lookup happens: the child comes back null and the result is false for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each new child replaces the stored Root rather than being added alongside it.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Notifies Parent with this layout; skipped entirely when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Blazor diffs frames by these constant sequence numbers, so they stay in source
            // order; cascading the instance lets descendants receive it by its type.
            builder.OpenComponent<CascadingValue<ObjectiveUseRecipePopupTemplate2Layout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // Because Body is emitted first, any wrapped content renders above the popup.
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Border>(5);
                layoutBuilder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                layoutBuilder.AddAttribute(7, "BorderBrushColor", "#808080FF");
                layoutBuilder.AddAttribute(8, "BorderThickness", new Thickness(1));
                layoutBuilder.AddAttribute(9, "Id", 165);
                layoutBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
                {
                    borderBuilder.OpenComponent<ScrollViewer>(11);
                    // Ordered left, top, right, bottom, so no padding is applied at the top.
                    borderBuilder.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                    borderBuilder.AddAttribute(13, "Id", 166);
                    borderBuilder.AddAttribute(14, "Dimension", new Dimension(250, 400));
                    borderBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(scrollBuilder =>
                    {
                        scrollBuilder.OpenComponent<ItemsControlElement<object>>(16);
                        // The binding reads ResultItemKeyword, not Keyword, from the data context
                        // and has ItemsControlElement convert it into the item collection it
                        // lists.
                        scrollBuilder.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=ResultItemKeyword, Converter=convItemKeywordToItemCollection}");
                        // Same item template key as the item-keyword popup, so both lists look
                        // alike.
                        scrollBuilder.AddAttribute(18, "ItemTemplateKey", "ObjectivePopupItemTemplate");
                        scrollBuilder.AddAttribute(19, "Id", 167);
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
            // Closes the CascadingValue opened first; Open and Close calls must balance for the
            // frame tree to be valid.
            builder.CloseComponent();
        }
    }
}
