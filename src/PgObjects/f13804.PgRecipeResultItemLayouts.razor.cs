/*
 * Renders a recipe result as one wrapping block of text produced by converting the whole
 * DataContext object. The text is placed after the layout's Body, inside a CascadingValue that
 * exposes this instance to descendants. The host sets the data through parameters. AddChild keeps
 * the registering element as Root, and NotifyChildLoaded passes the load notice on to Parent when
 * one is set.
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
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace PgObjects
{
    public class PgRecipeResultEnhancedItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
            // Lookup by name always fails here, so callers cannot reach inner elements through
            // this layout.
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
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultEnhancedItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<TextBlock>(5);
                // The binding has no Path, so convObjectToText receives the bound data object
                // itself rather than one of its properties.
                content.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                content.AddAttribute(7, "TextWrap", true);
                content.AddAttribute(8, "Id", 1654);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
