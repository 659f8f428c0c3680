/*
 * Renders one quest objective row in which bound values (Description, RawNumber, Number and an
 * item key) sit among fixed brackets and a bullet, with the item shown as a link. The instance
 * acts as a template host: BuildRenderTree builds the element tree, and elements of that tree
 * report back through AddChild and NotifyChildLoaded. Only loading is passed on, to Parent;
 * lookups by name never succeed and visibility changes are ignored. The layout cascades itself to
 * descendants and places the page Body before the fixed row.
 */
using System;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PgObjects
{
    public class PgQuestObjectiveHaveItemLayout : LayoutComponentBase, IDataTemplateHost
    {
        /// <summary>
        /// Target of the load notification; a null Parent makes NotifyChildLoaded do nothing.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Starts at -1 when no index is supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Null until AddChild runs, then holds only the most recently added element.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Returns false with child set to null for every name, including Ids declared in this
        /// layout.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces Root; nothing is kept from earlier calls and null is accepted as is.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Intentionally empty body: no visibility change, forced or not, has any effect here.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Which child loaded is not checked; each call forwards one notification with this host,
        /// so every loading child produces one call to Parent.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers are fixed literals rising in source order; Blazor matches frames
        /// between renders by them, so editing must not compute or reuse them. Attributes for a
        /// component go between its OpenComponent and any other content, and each ChildContent
        /// lambda only runs when that child renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Passing this as Value lets any descendant with a matching cascading parameter, Body
            // included, obtain this layout.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHaveItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                // The page Body comes first, so the objective row is always rendered after it.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                // Ids in this row run from 1101 to 1112 and stay clear of the 1113 to 1123 range
                // in the keyword layout.
                content.AddAttribute(6, "Id", 1101);
                content.AddAttribute(7, "ChildContent", new RenderFragment(wrapPanel =>
                {
                    wrapPanel.OpenComponent<WrapPanelContent>(8);
                    // Thickness is left, top, right, bottom, so only the right side gets 5,
                    // spacing this wrap item from the next.
                    wrapPanel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    wrapPanel.AddAttribute(10, "ChildContent", new RenderFragment(wrapContent =>
                    {
                        // Grouping the bullet and the description in a horizontal stack makes them
                        // one wrap item that is never split.
                        wrapContent.OpenComponent<StackPanel>(11);
                        wrapContent.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapContent.AddAttribute(13, "Id", 1102);
                        wrapContent.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        wrapContent.AddAttribute(15, "ChildContent", new RenderFragment(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(16);
                            stackPanel.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                            stackPanel.AddAttribute(18, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(19);
                                // A constant bullet set once, not bound.
                                stackContent.AddAttribute(20, "TextInit", "•");
                                stackContent.AddAttribute(21, "Id", 1103);
                                stackContent.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(23, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(24);
                            stackPanel.AddAttribute(25, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(26);
                                // Given as a binding string naming Description on the data item.
                                stackContent.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                stackContent.AddAttribute(28, "Id", 1104);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapContent.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(29, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(30);
                    wrapPanel.AddAttribute(31, "Padding", new Thickness(0, 0, 5, 0));
                    wrapPanel.AddAttribute(32, "ChildContent", new RenderFragment(wrapContent =>
                    {
                        wrapContent.OpenComponent<StackPanel>(33);
                        wrapContent.AddAttribute(34, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapContent.AddAttribute(35, "Id", 1105);
                        // Whether the count group shows is bound to RawNumber via
                        // convIntGreaterThanOne, but the figure is bound to Number; these are
                        // separate bindings and must be changed together if the count source
                        // changes.
                        wrapContent.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        wrapContent.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
                        wrapContent.AddAttribute(38, "ChildContent", new RenderFragment(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(39);
                            stackPanel.AddAttribute(40, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(41);
                                // With the Number text and the closing ")", the group reads for
                                // example "(x3)".
                                stackContent.AddAttribute(42, "TextInit", "(x");
                                stackContent.AddAttribute(43, "Id", 1106);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(44, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(45);
                            stackPanel.AddAttribute(46, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(47);
                                stackContent.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                                // Only the bound number may wrap; the fixed brackets around it do
                                // not.
                                stackContent.AddAttribute(49, "TextWrap", true);
                                stackContent.AddAttribute(50, "Id", 1107);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(51, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(52);
                            stackPanel.AddAttribute(53, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(54);
                                stackContent.AddAttribute(55, "TextInit", ")");
                                stackContent.AddAttribute(56, "Id", 1108);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapContent.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(57, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(58);
                    wrapPanel.AddAttribute(59, "ChildContent", new RenderFragment(wrapContent =>
                    {
                        // Unlike the keyword layout, the brackets and the link share one
                        // horizontal stack, so "(", the item name and ")" form a single wrap item.
                        wrapContent.OpenComponent<StackPanel>(60);
                        wrapContent.AddAttribute(61, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapContent.AddAttribute(62, "Id", 1109);
                        wrapContent.AddAttribute(63, "ChildContent", new RenderFragment(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(64);
                            stackPanel.AddAttribute(65, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(66);
                                stackContent.AddAttribute(67, "TextInit", "(");
                                stackContent.AddAttribute(68, "Id", 1110);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(69, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(70);
                            stackPanel.AddAttribute(71, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<Hyperlink>(72);
                                // The link's command is named by key; its parameter is the object
                                // found for Item_Key through convKeyToObject with ItemObjects.
                                stackContent.AddAttribute(73, "CommandKey", "NavigateLinkCommand");
                                stackContent.AddAttribute(74, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                // The link text uses Item_Key as well, through convKeyToObjectName
                                // with the same ItemObjects parameter and a one-way mode, so the
                                // text and the command parameter both derive from the one key.
                                stackContent.AddAttribute(75, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                // Wrapping is allowed for the item name, so a long name can break
                                // inside the stack.
                                stackContent.AddAttribute(76, "TextWrap", true);
                                stackContent.AddAttribute(77, "Id", 1111);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(78, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(79);
                            stackPanel.AddAttribute(80, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(81);
                                // Closing bracket matching the "(" at the start of this stack, for
                                // example "(Iron Sword)".
                                stackContent.AddAttribute(82, "TextInit", ")");
                                stackContent.AddAttribute(83, "Id", 1112);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapContent.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
