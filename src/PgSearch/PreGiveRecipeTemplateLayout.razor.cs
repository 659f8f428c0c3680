/*
 * Renders the layout Body followed directly by a wrapping hyperlink, with no grid or icon. The
 * hyperlink shows ObjectName and runs NavigateLinkCommand with the bound item as its parameter.
 * The layout cascades itself to descendants and keeps the last element passed to AddChild as Root.
 * It forwards child-loaded notices to Parent as itself.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using PgSearch;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class PreGiveRecipeTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PreGiveRecipeTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // The bare {Binding} sends the whole data item to the command.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding}");
                content.AddAttribute(8, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                // True is boxed to object so the object-valued AddAttribute overload carries it,
                // switching TextWrap on for the link.
                content.AddAttribute(9, "TextWrap", (object)true);
                content.AddAttribute(10, "Id", 170);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        public System.Windows.FrameworkElement Root { get; private set; }
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        [Parameter]
        public object DataContext { get; set; }
        [Parameter]
        public int HostIndex { get; set; } = -1;
        [Parameter]
        public object HostReference { get; set; }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // Never finds a named child: child is null and the result is false.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Replaces any earlier Root.
            Root = child;
        }
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Dropped silently when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
