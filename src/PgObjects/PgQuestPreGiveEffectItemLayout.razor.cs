/*
 * Renders a layout component that places the page body above a wrap panel. The panel reads, in
 * order: the description, an opening parenthesis, a link for the item behind Item_Key with a
 * comma, the QuestGroup text, and a closing parenthesis. With placeholder values a row looks like
 * "Description (ItemName, Group)". The component cascades itself to its content and acts as a
 * data-template host: AddChild stores Root, and NotifyChildLoaded tells Parent that this template
 * has loaded.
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

    public class PgQuestPreGiveEffectItemLayout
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

        /// <summary>
        /// Returns false with a null child for every name; no named lookup is done.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites any earlier Root, so only the most recent child is held.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // With no Parent the load notice is dropped; otherwise Parent receives this layout
            // rather than the loaded child.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Blazor compares frames across renders by these literal sequence numbers, so each
            // must stay a constant that rises in source order; computing them at runtime would
            // defeat the diff.
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectItemLayout>>(0);
            // Passing this as the cascading Value lets descendants receive this layout instance
            // through a cascading parameter of its type.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                // Body is the page content supplied through LayoutComponentBase; it renders before
                // the panel.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1376);
                content.AddAttribute(7, "ChildContent", new RenderFragment(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    // Thickness is left, top, right, bottom, so this adds 5 units only on the
                    // right; the TextBlock's own right margin adds another 5.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "TextBinding", "{Binding Path=Description}");
                        cell.AddAttribute(13, "TextWrap", true);
                        cell.AddAttribute(14, "Id", 1377);
                        cell.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(16, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(17);
                    panel.AddAttribute(18, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(19);
                        // TextInit sets literal text rather than a binding; this cell has no
                        // padding, unlike the description cell before it.
                        cell.AddAttribute(20, "TextInit", "(");
                        cell.AddAttribute(21, "Id", 1378);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(22, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(23);
                    panel.AddAttribute(24, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(25, "ChildContent", new RenderFragment(cell =>
                    {
                        // The link and the comma share one horizontal stack inside a single cell,
                        // so the comma is laid out together with the item name rather than as a
                        // separate panel entry.
                        cell.OpenComponent<StackPanel>(26);
                        cell.AddAttribute(27, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        cell.AddAttribute(28, "Id", 1379);
                        cell.AddAttribute(29, "Margin", new Thickness(0, 0, 5, 0));
                        cell.AddAttribute(30, "ChildContent", new RenderFragment(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(31);
                            stack.AddAttribute(32, "ChildContent", new RenderFragment(item =>
                            {
                                item.OpenComponent<Hyperlink>(33);
                                item.AddAttribute(34, "CommandKey", "NavigateLinkCommand");
                                // The command parameter and the link text bind the same Item_Key
                                // with ItemObjects as converter parameter, but through different
                                // converters, convKeyToObject and convKeyToObjectName; only the
                                // text binding states Mode=OneWay.
                                item.AddAttribute(35, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                item.AddAttribute(36, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                item.AddAttribute(37, "TextWrap", true);
                                item.AddAttribute(38, "Id", 1380);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(39, "\r\n            ");

                            stack.OpenComponent<StackPanelContent>(40);
                            stack.AddAttribute(41, "ChildContent", new RenderFragment(item =>
                            {
                                item.OpenComponent<TextBlock>(42);
                                item.AddAttribute(43, "TextInit", ",");
                                item.AddAttribute(44, "Id", 1381);
                                item.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(45, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(46);
                    panel.AddAttribute(47, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(48);
                        // QuestGroup goes through convEnumToText with QuestGroupTextMap as the
                        // parameter; unlike the description, this block sets no TextWrap.
                        cell.AddAttribute(49, "TextBinding", "{Binding Path=QuestGroup, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestGroupTextMap}}");
                        cell.AddAttribute(50, "Id", 1382);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(51, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(52);
                    panel.AddAttribute(53, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(54);
                        cell.AddAttribute(55, "TextInit", ")");
                        cell.AddAttribute(56, "Id", 1383);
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
