/*
 * Renders a "Craft" label followed by a hyperlink to an item as a Blazor layout. It emits its Body
 * and then a WrapPanel with two cells, all wrapped in a CascadingValue that exposes this instance
 * to descendants. The hyperlink's command parameter and its text both come from binding strings on
 * Item_Key passed through key-to-object converters, so what appears depends on the DataContext the
 * host supplies. AddChild records the registering element as Root, NotifyChildLoaded relays
 * loading to Parent, and name lookup always fails.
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
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace PgObjects
{
    public class PgRecipeResultCraftSimpleTSysItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
            // The sequence numbers are literals that rise in source order; they must stay fixed
            // per call site for Blazor's diffing, so renumber with care when cells are inserted.
            builder.OpenComponent<CascadingValue<PgRecipeResultCraftSimpleTSysItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1641);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    // Thickness takes left, top, right and bottom, so this leaves 5 units of space
                    // to the right of the "Craft" label, before the hyperlink.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "TextInit", "Craft");
                        cell.AddAttribute(13, "TextWrap", true);
                        cell.AddAttribute(14, "Id", 1642);
                        cell.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(16, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(17);
                    panel.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<Hyperlink>(19);
                        cell.AddAttribute(20, "CommandKey", "NavigateLinkCommand");
                        // The binding strings are handed over as plain text. This code does not
                        // check the converter names or the ItemObjects parameter, so a misspelt
                        // name is not caught at compile time.
                        cell.AddAttribute(21, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        cell.AddAttribute(22, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        cell.AddAttribute(23, "Id", 1643);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
