/*
 * Renders a recipe key as a single wrapping hyperlink. Converters look up the key in RecipeObjects
 * to get both the command parameter and the displayed name. The host members store Root and
 * forward load notifications to Parent in the same way as the other template layouts. Body is
 * written before the link.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using System;
using System.Windows;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch;

public class RecipeKeyTemplateLayout : LayoutComponentBase, IDataTemplateHost
{
        [Parameter]
        public IDataTemplateParent Parent { get; set; } = default!;

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement Root { get; private set; } = default!;

        /// <summary>
        /// Returns false with a null child for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so only the last child is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Parent is told about this host rather than the child. A null Parent skips the call.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<RecipeKeyTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // The whole data context, which is the key, goes through convKeyToObject with
                // RecipeObjects as the converter parameter, so the command receives the converted
                // value instead of the raw key.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
                // The link text comes from the same key passed through convKeyToObjectName with
                // RecipeObjects, bound one way. TextWrap lets long names wrap onto several lines.
                content.AddAttribute(8, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
                content.AddAttribute(9, "TextWrap", true);
                content.AddAttribute(10, "Id", 169);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
}
