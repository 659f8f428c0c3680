/*
 * Builds a Blazor layout for a recipe popup: it renders the page Body, then a bordered scroll area
 * listing recipes that convRecipeKeywordToRecipeCollection derives from the data context's Target,
 * each shown with PopupRecipeTemplate. The layout also acts as a template host. Parent is passed
 * in, AddChild sets the single Root, and NotifyChildLoaded relays the loaded event to Parent. The
 * instance is cascaded so nested components can call back into it.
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
    public class ObjectiveUseRecipePopupTemplate1Layout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Optional; without it the loaded notification goes nowhere.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;
        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        /// <summary>
        /// Stays at -1 when no index is provided.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Null until AddChild is called; then the most recent element.
        /// </summary>
        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// Always reports no match: child is set to null and false is returned whatever name is
        /// asked for.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Replaces the previous Root, so the host keeps only one child reference.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Passes this layout, not the loaded child, to Parent, and does nothing if Parent is
            // null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are constants in source order so the renderer can diff frames
            // between renders; the CascadingValue publishes this instance to descendants by type.
            builder.OpenComponent<CascadingValue<ObjectiveUseRecipePopupTemplate1Layout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // Body precedes the popup, so wrapped page content appears above the border.
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Border>(5);
                layoutBuilder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                layoutBuilder.AddAttribute(7, "BorderBrushColor", "#808080FF");
                layoutBuilder.AddAttribute(8, "BorderThickness", new Thickness(1));
                layoutBuilder.AddAttribute(9, "Id", 162);
                layoutBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
                {
                    borderBuilder.OpenComponent<ScrollViewer>(11);
                    // With left, top, right, bottom ordering, the top side gets zero padding.
                    borderBuilder.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                    borderBuilder.AddAttribute(13, "Id", 163);
                    borderBuilder.AddAttribute(14, "Dimension", new Dimension(250, 400));
                    borderBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(scrollBuilder =>
                    {
                        scrollBuilder.OpenComponent<ItemsControlElement<object>>(16);
                        // Unlike the keyword popups, the source path is Target:
                        // ItemsControlElement reads it from the data context and turns it into
                        // recipes via the named converter.
                        scrollBuilder.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=Target, Converter=convRecipeKeywordToRecipeCollection}");
                        // Resource key of the template applied to each listed recipe.
                        scrollBuilder.AddAttribute(18, "ItemTemplateKey", "PopupRecipeTemplate");
                        scrollBuilder.AddAttribute(19, "Id", 164);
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
            // Closes the outer CascadingValue, pairing with the first Open as the builder
            // requires.
            builder.CloseComponent();
        }
    }
}
