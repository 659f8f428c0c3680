/*
 * Lays out a data template that passes itself down as a cascading value and renders the layout
 * Body, a blank line and a wrapping hyperlink bound to the data item. The IDataTemplateHost
 * members keep the most recent element added as Root and pass its load on to the Parent parameter.
 * Named lookups always fail and visibility changes are ignored.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Documents;
using WpfLayout.Blazor;


namespace PgSearch
{
    public class LastAttributeKeyTemplateLayout : LayoutComponentBase, IDataTemplateHost
    {
        #region IDataTemplateHost

        public FrameworkElement Root {  get; private set; }

        /// <summary>
        /// Always reports no match with a null child, so named elements inside this template cannot
        /// be found through the host.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites any earlier child, so only the last element added stays reachable as
            // Root.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
            // no need to notify parent
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        #endregion


        #region Layout

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers 0 to 10 are fixed literals so the renderer can match frames
            // across renders; keep them unique and unchanged when adding attributes.
            builder.OpenComponent<CascadingValue<LastAttributeKeyTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // The command parameter goes through convKeyToObject and the displayed text
                // through convKeyToObjectName, both given AttributeObjects; the text binding is
                // one-way.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
                content.AddAttribute(8, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=AttributeObjects, Mode=OneWay}");
                content.AddAttribute(9, "TextWrap", true);
                content.AddAttribute(10, "Id", 1);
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
