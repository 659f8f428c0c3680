/*
 * Renders one quest objective row in which bound values (Description, RawNumber, Number and
 * Keyword) sit among fixed brackets and a bullet, with the keyword shown as a popup button. The
 * instance acts as a template host: BuildRenderTree produces the element tree, and elements of
 * that tree call back into AddChild and NotifyChildLoaded. Loading is passed on to Parent, while
 * name lookup always fails and visibility changes are dropped. The layout cascades itself to its
 * descendants and renders the page Body ahead of the fixed row.
 */
using System;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using CustomControls;
using System.Windows.Controls;

namespace PgObjects
{
    public class PgQuestObjectiveHaveItemKeywordLayout : LayoutComponentBase, IDataTemplateHost
    {
        /// <summary>
        /// Receives the load notification from NotifyChildLoaded; when no Parent is passed the
        /// null-conditional call skips it and loading goes unreported.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 when the parent supplies no index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Stays null until AddChild is first called; there is no list of children, only the latest
        /// one.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Ignores name and always sets child to null and returns false, so even elements carrying
        /// an Id in this layout cannot be found through this host.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// No check for null or an earlier value: each call overwrites Root, so with several
        /// children Root is whichever was added last.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Intentionally empty body: visibility changes, forced or not, cause no reaction in this
        /// host.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// The child argument is not inspected; every call results in one call to Parent with this
        /// host, so several children loading give several notifications.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Sequence numbers are literals that increase in source order, and Blazor's diff uses them
        /// to match frames between renders, so edits must keep them constant rather than computed.
        /// A component's attributes must come after its OpenComponent and before anything else it
        /// adds. Each ChildContent lambda runs only when that child renders, not during this call.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // With this instance as Value, any descendant that declares a matching cascading
            // parameter, including components inside Body, receives this layout.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHaveItemKeywordLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                // Body is rendered first, so the objective row always appears after the page
                // content.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                // Ids in this row run from 1113 to 1123 and do not overlap the 1101 to 1112 range
                // used by the item layout.
                content.AddAttribute(6, "Id", 1113);
                content.AddAttribute(7, "ChildContent", new RenderFragment(wrapPanel =>
                {
                    wrapPanel.OpenComponent<WrapPanelContent>(8);
                    // Thickness takes left, top, right and bottom, so this pads only the right
                    // side by 5, separating the bullet group from the next wrap item.
                    wrapPanel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    wrapPanel.AddAttribute(10, "ChildContent", new RenderFragment(wrapContent =>
                    {
                        // The horizontal stack keeps the bullet and the description together as
                        // one wrap item, so they cannot be split across lines.
                        wrapContent.OpenComponent<StackPanel>(11);
                        wrapContent.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapContent.AddAttribute(13, "Id", 1114);
                        wrapContent.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        wrapContent.AddAttribute(15, "ChildContent", new RenderFragment(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(16);
                            stackPanel.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                            stackPanel.AddAttribute(18, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(19);
                                // Fixed text set once, unlike the bound TextBlocks that follow.
                                stackContent.AddAttribute(20, "TextInit", "•");
                                stackContent.AddAttribute(21, "Id", 1115);
                                stackContent.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(23, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(24);
                            stackPanel.AddAttribute(25, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(26);
                                // The text is given as a binding string naming Description on the
                                // data item, not as a value.
                                stackContent.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                stackContent.AddAttribute(28, "Id", 1116);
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
                        wrapContent.AddAttribute(35, "Id", 1117);
                        // Visibility of the whole count group is bound to RawNumber through
                        // convIntGreaterThanOne, while the shown figure is bound to Number; the
                        // two paths are separate, so changing one binding does not move the other.
                        wrapContent.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        wrapContent.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
                        wrapContent.AddAttribute(38, "ChildContent", new RenderFragment(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(39);
                            stackPanel.AddAttribute(40, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(41);
                                // Together with the Number text and the closing ")" this group
                                // reads as "(x", then the number, then ")", for example "(x3)".
                                stackContent.AddAttribute(42, "TextInit", "(x");
                                stackContent.AddAttribute(43, "Id", 1118);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(44, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(45);
                            stackPanel.AddAttribute(46, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(47);
                                stackContent.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                                // Only the Number text asks for wrapping; the fixed bracket texts
                                // do not.
                                stackContent.AddAttribute(49, "TextWrap", true);
                                stackContent.AddAttribute(50, "Id", 1119);
                                stackContent.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(51, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(52);
                            stackPanel.AddAttribute(53, "ChildContent", new RenderFragment(stackContent =>
                            {
                                stackContent.OpenComponent<TextBlock>(54);
                                stackContent.AddAttribute(55, "TextInit", ")");
                                stackContent.AddAttribute(56, "Id", 1120);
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
                        // The "(" here and the ")" at the end are wrap items of their own rather
                        // than one stack with the button, so they are laid out apart from it.
                        wrapContent.OpenComponent<TextBlock>(60);
                        wrapContent.AddAttribute(61, "TextInit", "(");
                        wrapContent.AddAttribute(62, "Id", 1121);
                        wrapContent.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(63, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(64);
                    wrapPanel.AddAttribute(65, "ChildContent", new RenderFragment(wrapContent =>
                    {
                        wrapContent.OpenComponent<PopupButton>(66);
                        // The header shows Keyword converted by convEnumToText with
                        // ItemKeywordTextMap as the parameter; ContentBinding hands over the whole
                        // data item, and ContentTemplateKey names the template for the popup
                        // content.
                        wrapContent.AddAttribute(67, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        wrapContent.AddAttribute(68, "ContentBinding", "{Binding}");
                        wrapContent.AddAttribute(69, "ContentTemplateKey", "ObjectiveHaveItemKeywordPopupTemplate");
                        wrapContent.AddAttribute(70, "ButtonAlignment", "Right");
                        wrapContent.AddAttribute(71, "Id", 1122);
                        wrapContent.AddAttribute(72, "ChildContent", new RenderFragment(popupButton =>
                        {
                            // ButtonPart and PopupPart are added with no attributes, in this
                            // order, as the popup button's children.
                            popupButton.OpenComponent<ButtonPart>(73);
                            popupButton.CloseComponent();
                            popupButton.AddMarkupContent(74, "\r\n            ");
                            popupButton.OpenComponent<PopupPart>(75);
                            popupButton.CloseComponent();
                        }));
                        wrapContent.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(76, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(77);
                    wrapPanel.AddAttribute(78, "ChildContent", new RenderFragment(wrapContent =>
                    {
                        wrapContent.OpenComponent<TextBlock>(79);
                        wrapContent.AddAttribute(80, "TextInit", ")");
                        wrapContent.AddAttribute(81, "Id", 1123);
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
