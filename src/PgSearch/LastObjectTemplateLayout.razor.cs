/*
 * Lays out a data template that cascades itself and renders the layout Body, a blank line and a
 * ContentControl showing the data item itself. Through IDataTemplateHost it keeps the last element
 * added as Root and forwards that element's load to Parent. Named lookups always fail and
 * visibility notices are dropped.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;


namespace PgSearch
{
    public class LastObjectTemplateLayout : LayoutComponentBase, IDataTemplateHost
    {
        #region IDataTemplateHost

        public FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A later call replaces the earlier Root, so only one element is held.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
            // no need to notify parent
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // With Parent unset the load is never reported.
            Parent?.NotifyTemplateLoaded(this);
        }

        #endregion


        #region Layout

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<LastObjectTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<ContentControl>(5);
                // Binds Content to the whole data item, so the item is displayed as the template's
                // content.
                content.AddAttribute(6, "ContentBinding", "{Binding}");
                // The Id values 1 to 4 are each used by one of these layouts.
                content.AddAttribute(7, "Id", 3);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        #endregion


        #region Parameters

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1; // not used

        [Parameter]
        public object DataContext { get; set; } // not used

        [Parameter]
        public object HostReference { get; set; } // not used

        #endregion
    }
}
