/*
 * Renders a layout component that shows the page body followed by one wrapping text block bound to
 * Description, and cascades itself to that content. As a data-template host it keeps the last
 * element passed to AddChild as Root and reports no child for any name. When Parent is set, it
 * tells Parent that this template loaded whenever a child loads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{
    public class PgQuestPreGiveEffectSimpleLayout
        : LayoutComponentBase,
          IDataTemplateHost
    {

        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement? child)
        {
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
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectSimpleLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                // Body is the content wrapped by this layout and renders before the description.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<TextBlock>(5);
                // The binding is a plain path with no converter or converter parameter.
                content.AddAttribute(6, "TextBinding", "{Binding Path=Description}");
                content.AddAttribute(7, "TextWrap", true);
                content.AddAttribute(8, "Id", 1390);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

}
