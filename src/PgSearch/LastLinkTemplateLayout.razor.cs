/*
 * Lays out a data template that cascades itself to descendants and renders the layout Body, a
 * blank line and a wrapping hyperlink for the current data item. The IDataTemplateHost members
 * hold the last element added as Root and report its load to Parent. Named lookups always fail and
 * visibility changes are ignored.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Documents;
using WpfLayout.Blazor;


namespace PgSearch
{
    public class LastLinkTemplateLayout : LayoutComponentBase, IDataTemplateHost
    {
        #region IDataTemplateHost

        public FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // No names are tracked, so every lookup fails with a null child.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
            // no need to notify parent
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Does nothing if no Parent was passed, so then nothing is told that the template
            // loaded.
            Parent?.NotifyTemplateLoaded(this);
        }

        #endregion


        #region Layout

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<LastLinkTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // The whole data item is the command parameter, while the text reads its
                // ObjectName property one-way and never writes back.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding}");
                content.AddAttribute(8, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                content.AddAttribute(9, "TextWrap", true);
                content.AddAttribute(10, "Id", 2);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        #endregion


        #region Parameters

        /// <summary>
        /// Receives the load notification from NotifyChildLoaded, with this layout as the argument.
        /// </summary>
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
