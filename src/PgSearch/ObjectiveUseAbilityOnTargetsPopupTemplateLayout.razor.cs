/*
 * Renders a popup template as a Blazor layout: the wrapped page Body, then a bordered, scrolling
 * list whose items come from the data context's Keyword value passed through the
 * convAbilityKeywordToAbilityCollection converter, each drawn with PopupAbilityTemplate. The class
 * also serves as a template host. Its parent is supplied through Parent, a child element handed to
 * AddChild becomes Root, and when that child reports loaded the layout notifies Parent.
 * BuildRenderTree publishes the instance as a cascading value so descendants can reach these host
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
    public class ObjectiveUseAbilityOnTargetsPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Receives the loaded notification; it stays null when not supplied, and NotifyChildLoaded
        /// then does nothing.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;
        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        /// <summary>
        /// Defaults to -1 when no index is passed.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Holds the element most recently given to AddChild; null before the first call.
        /// </summary>
        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// Name lookups through this host always fail: the out value is null and the result false,
        /// so callers must handle a false return.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root instead of collecting children, so only the last element
            // added is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The null-conditional call lets a layout without Parent finish loading quietly; the
            // host passes itself, not the child.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 22 are fixed per call site so Blazor's diff can match frames
            // between renders; the CascadingValue exposes this instance to descendants asking for
            // this exact type.
            builder.OpenComponent<CascadingValue<ObjectiveUseAbilityOnTargetsPopupTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // Body is emitted first, so wrapped page content sits above the popup border.
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Border>(5);
                layoutBuilder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                layoutBuilder.AddAttribute(7, "BorderBrushColor", "#808080FF");
                layoutBuilder.AddAttribute(8, "BorderThickness", new Thickness(1));
                layoutBuilder.AddAttribute(9, "Id", 156);
                layoutBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
                {
                    borderBuilder.OpenComponent<ScrollViewer>(11);
                    // Thickness arguments run left, top, right, bottom, so the scroll content gets
                    // no top padding.
                    borderBuilder.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                    borderBuilder.AddAttribute(13, "Id", 157);
                    borderBuilder.AddAttribute(14, "Dimension", new Dimension(250, 400));
                    borderBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(scrollBuilder =>
                    {
                        scrollBuilder.OpenComponent<ItemsControlElement<object>>(16);
                        // The list gets a binding string, not items: ItemsControlElement is handed
                        // the Keyword path and the converter name that turn the data context into
                        // an item collection.
                        scrollBuilder.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToAbilityCollection}");
                        scrollBuilder.AddAttribute(18, "ItemTemplateKey", "PopupAbilityTemplate");
                        scrollBuilder.AddAttribute(19, "Id", 158);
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
            // Closes the CascadingValue opened first; every Open needs its matching Close or the
            // frame tree is malformed.
            builder.CloseComponent();
        }
    }
}
