/*
 * Renders a labelled "Crafting Reset Item" row as a Blazor layout. The layout's Body comes first,
 * then a Grid holding one padded, wrapping TextBlock, and all of it sits inside a CascadingValue
 * that hands this instance to descendant components. The hosting parent supplies Parent,
 * DataContext, HostReference and HostIndex as parameters. The element that registers through
 * AddChild becomes Root, and its load notice is passed up to Parent as a template-loaded event,
 * while lookup of children by name always fails.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using Microsoft.AspNetCore.Components.Routing;

using Microsoft.Extensions.DependencyInjection;

using Blazored.LocalStorage;

using WpfLayout;
using WpfLayout.Blazor;

using System.Net.Http;
using Blazored.LocalStorage;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace PgObjects
{
    public class PgRecipeResultCraftingResetItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        /// <summary>
        /// Holds the last element passed to AddChild, so a second call replaces the first; it stays
        /// null until some child registers.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!
            ;

        [Parameter]
        public object DataContext { get; set; } = default!;
        [Parameter]
        public object HostReference { get; set; } = default!;
        // e.g. index of row
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Always reports no match and a null child, whatever the name, so callers must be
            // ready for a failed lookup.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Parent can still be null despite the default! initializer, so the null-conditional
            // call skips the notice when no parent was supplied.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Every sequence number given to the builder is a fixed literal, as Blazor's diffing
            // expects; keep them unique within this method when elements are added or moved.
            builder.OpenComponent<CascadingValue<PgRecipeResultCraftingResetItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Grid>(5);
                content.AddAttribute(6, "Id", 1639);
                content.AddAttribute(7, "Content", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<GridContent>(8);
                    grid.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    grid.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "TextInit", "Crafting Reset Item");
                        cell.AddAttribute(13, "TextWrap", true);
                        cell.AddAttribute(14, "Id", 1640);
                        cell.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
