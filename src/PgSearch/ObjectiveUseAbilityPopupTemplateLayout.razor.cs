/*
 * Wraps the page Body in a Blazor layout and appends a popup: a bordered scroll area listing
 * abilities obtained by running the data context's Keyword through
 * convAbilityKeywordToAbilityCollection, each shown with PopupAbilityTemplate. Besides rendering,
 * it acts as a template host. Parent is given from outside, AddChild records a single Root
 * element, and NotifyChildLoaded forwards the loaded event to Parent. The instance cascades to its
 * descendants so they can call back into these members.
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
    public class ObjectiveUseAbilityPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Null unless a parent is passed, in which case load notifications are dropped.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;
        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        /// <summary>
        /// Left at -1 when the host supplies no position.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Null until AddChild runs; afterwards the last element added.
        /// </summary>
        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// No child is ever resolved by name here: the out parameter is null and the method returns
        /// false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A later call replaces the earlier Root; earlier children are not retained.
            Root = child;
        }

        /// <summary>
        /// Visibility changes are accepted and ignored.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports the layout itself to Parent, and skips the call when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Blazor matches render frames by these constant sequence numbers, so they keep their
            // order; cascading this instance lets nested components receive it by its type.
            builder.OpenComponent<CascadingValue<ObjectiveUseAbilityPopupTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // Rendering Body before the Border places any wrapped content above the popup.
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Border>(5);
                layoutBuilder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                layoutBuilder.AddAttribute(7, "BorderBrushColor", "#808080FF");
                // A single value sets the same border width on all four sides.
                layoutBuilder.AddAttribute(8, "BorderThickness", new Thickness(1));
                layoutBuilder.AddAttribute(9, "Id", 153);
                layoutBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
                {
                    borderBuilder.OpenComponent<ScrollViewer>(11);
                    borderBuilder.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                    borderBuilder.AddAttribute(13, "Id", 154);
                    borderBuilder.AddAttribute(14, "Dimension", new Dimension(250, 400));
                    borderBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(scrollBuilder =>
                    {
                        scrollBuilder.OpenComponent<ItemsControlElement<object>>(16);
                        // ItemsControlElement resolves this binding string itself, reading Keyword
                        // from the data context and converting it with the named converter into
                        // the collection it lists.
                        scrollBuilder.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToAbilityCollection}");
                        scrollBuilder.AddAttribute(18, "ItemTemplateKey", "PopupAbilityTemplate");
                        scrollBuilder.AddAttribute(19, "Id", 155);
                        scrollBuilder.AddAttribute(20, "Margin", new Thickness(2, 0, 2, 2));
                        scrollBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(itemsBuilder =>
                        {
                            // Nested as the only content of the items element, with no attributes
                            // of its own.
                            itemsBuilder.OpenComponent<ItemsControlContent<object>>(22);
                            itemsBuilder.CloseComponent();
                        }));
                        scrollBuilder.CloseComponent();
                    }));
                    borderBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            // Ends the outer CascadingValue; Open and Close calls must pair up for the builder's
            // frame tree to be valid.
            builder.CloseComponent();
        }
    }
}
