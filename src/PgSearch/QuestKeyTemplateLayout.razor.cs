/*
 * Renders the layout Body and then a single wrapping hyperlink whose data context is passed
 * through converters rather than read by property path. Both the command parameter and the
 * displayed text come from the bound value via converters given QuestObjects as their parameter.
 * The layout cascades itself to descendants and keeps the last AddChild element as Root. It
 * forwards child-loaded notices to Parent as itself.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using PgSearch;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class QuestKeyTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<QuestKeyTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // NavigateLinkCommand receives whatever convKeyToObject returns for the bound
                // value with QuestObjects as converter parameter, not the bound value itself.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=QuestObjects}");
                // The text comes from a second converter, convKeyToObjectName, over the same value
                // with the same parameter, one way only.
                content.AddAttribute(8, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=QuestObjects, Mode=OneWay}");
                content.AddAttribute(9, "TextWrap", (object)true);
                content.AddAttribute(10, "Id", 168);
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
            // Always returns false with child null, whatever the name.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Reports this template to Parent, and does nothing when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
