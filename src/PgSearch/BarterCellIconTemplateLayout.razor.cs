/*
 * Builds a reusable item template that shows a 16 by 16 Image. BuildRenderTree wraps the layout
 * Body and the Image in a CascadingValue carrying this instance, so nested components can reach it
 * as their host. The Image source is bound to the item's ObjectIconId through convIdToImageSource.
 * Built elements report back through AddChild, which sets Root, and NotifyChildLoaded, which tells
 * Parent the template has loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class BarterCellIconTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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

        /// <summary>
        /// Name lookup is not supported here: every name gives false and a null child.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call overwrites Root, so after two calls only the second element is kept.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance by its own type lets descendants receive it through a
            // cascading parameter of that type.
            builder.OpenComponent<CascadingValue<BarterCellIconTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                layoutBuilder.OpenComponent<Image>(5);
                layoutBuilder.AddAttribute(6, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                layoutBuilder.AddAttribute(7, "Id", 98);
                layoutBuilder.AddAttribute(8, "Dimension", new Dimension(16, 16));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
