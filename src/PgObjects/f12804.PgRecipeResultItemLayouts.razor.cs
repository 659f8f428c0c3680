/*
 * Renders an effect keyword and its tier as one wrapping line. After the layout's Body, a
 * WrapPanel holds four cells reading "Effect with Keyword:", the keyword mapped to text, "Tier",
 * and the bound tier value. Like the other result layouts, it wraps everything in a CascadingValue
 * of itself, keeps the element registered by AddChild as Root, and forwards that element's load to
 * Parent. Keyword and Tier are read through binding strings against the DataContext the host
 * passes in.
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
    public class PgRecipeResultEffectWithTierLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
            // A CascadingValue typed on this exact class lets any descendant that declares a
            // cascading parameter of PgRecipeResultEffectWithTierLayout receive this instance
            // without it being passed explicitly.
            builder.OpenComponent<CascadingValue<PgRecipeResultEffectWithTierLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1649);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        // The label text already ends in a space, and the cell adds 5 more of
                        // right padding and margin, so the gap before the keyword combines the
                        // trailing space with that spacing.
                        cell.AddAttribute(12, "TextInit", "Effect with Keyword: ");
                        cell.AddAttribute(13, "Id", 1650);
                        cell.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(19);
                        // convEnumToText turns the keyword into display text, using
                        // EffectKeywordTextMap, referenced through an x:Static markup string, as
                        // the converter parameter. The string is passed unchecked, so a renamed
                        // map is not caught at compile time.
                        cell.AddAttribute(20, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
                        cell.AddAttribute(21, "Id", 1651);
                        cell.AddAttribute(22, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(23, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(24);
                    panel.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(26);
                        // The "Tier" label has no padding or margin of its own; the space before
                        // the number comes from the next cell.
                        cell.AddAttribute(27, "TextInit", "Tier");
                        cell.AddAttribute(28, "Id", 1652);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(29, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(30);
                    // Thickness(5, 0, 0, 0) on both this cell's padding and its TextBlock's margin
                    // puts the gap on the left, between "Tier" and the number, mirroring the
                    // right-side spacing of the earlier cells.
                    panel.AddAttribute(31, "Padding", new Thickness(5, 0, 0, 0));
                    panel.AddAttribute(32, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(33);
                        cell.AddAttribute(34, "TextBinding", "{Binding Path=Tier}");
                        cell.AddAttribute(35, "Id", 1653);
                        cell.AddAttribute(36, "Margin", new Thickness(5, 0, 0, 0));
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
