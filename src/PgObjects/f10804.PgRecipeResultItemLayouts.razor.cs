/*
 * Renders a single item hyperlink as a Blazor layout. The layout's Body comes first, then a
 * Hyperlink whose command parameter and text come from Item_Key bindings, all inside a
 * CascadingValue carrying this instance. There is no panel or label around the link, so the
 * Hyperlink is the direct child of the cascading content. The element registered through AddChild
 * is kept as Root, and its load notice is forwarded to Parent.
 */
using System;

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
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace PgObjects
{
    public class PgRecipeResultCreateMiningSurveyLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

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
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Root is overwritten on each call, so only the most recently added element is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultCreateMiningSurveyLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // The same Item_Key is bound twice: through convKeyToObject for the object handed
                // to NavigateLinkCommand, and through convKeyToObjectName for the visible text,
                // with OneWay so the text flows only from the data.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                content.AddAttribute(8, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                content.AddAttribute(9, "Id", 1644);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
