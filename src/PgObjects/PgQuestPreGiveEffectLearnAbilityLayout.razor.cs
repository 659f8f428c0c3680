/*
 * Renders a layout component that shows the page body above a wrap panel. The panel reads the
 * description, an opening parenthesis, a link for the ability behind Ability_Key, and a closing
 * parenthesis, so a row looks like "Description (AbilityName)" with placeholder values. It
 * cascades itself to nested content and serves as a data-template host. AddChild keeps the latest
 * element as Root, FindChildByName finds nothing, and a loaded child makes it notify Parent, if
 * set, with itself.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PgObjects
{

    public class PgQuestPreGiveEffectLearnAbilityLayout
        : LayoutComponentBase,
          IDataTemplateHost
    {

        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        /// <summary>
        /// Stays -1 unless the host passes an index.
        /// </summary>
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
            // A later call replaces the previous Root.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Skips the notification when no Parent was supplied.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectLearnAbilityLayout>>(0);
            // Cascading this instance lets any descendant that declares a cascading parameter of
            // this layout's type receive it.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                // The layout body comes first; the literal line breaks after it are markup only.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1384);
                content.AddAttribute(7, "ChildContent", new RenderFragment(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    // Right-only padding of 5 (left, top, right, bottom) spaces the description
                    // from the parenthesis; its TextBlock also carries a 5-unit right margin.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "TextBinding", "{Binding Path=Description}");
                        cell.AddAttribute(13, "TextWrap", true);
                        cell.AddAttribute(14, "Id", 1385);
                        cell.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(16, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(17);
                    panel.AddAttribute(18, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(19);
                        cell.AddAttribute(20, "TextInit", "(");
                        cell.AddAttribute(21, "Id", 1386);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(22, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(23);
                    panel.AddAttribute(24, "ChildContent", new RenderFragment(cell =>
                    {
                        // The link sits directly in its cell, with no stack panel and no comma
                        // after it.
                        cell.OpenComponent<Hyperlink>(25);
                        cell.AddAttribute(26, "CommandKey", "NavigateLinkCommand");
                        // The command parameter and the link text bind the same Ability_Key with
                        // AbilityObjects as converter parameter, through convKeyToObject and
                        // convKeyToObjectName respectively.
                        cell.AddAttribute(27, "CommandParameterBinding", "{Binding Path=Ability_Key, Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
                        cell.AddAttribute(28, "TextBinding", "{Binding Path=Ability_Key, Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
                        cell.AddAttribute(29, "TextWrap", true);
                        cell.AddAttribute(30, "Id", 1387);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(31, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(32);
                    panel.AddAttribute(33, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(34);
                        // The closing parenthesis cell has no padding, so nothing adds space
                        // between it and the link.
                        cell.AddAttribute(35, "TextInit", ")");
                        cell.AddAttribute(36, "Id", 1388);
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
