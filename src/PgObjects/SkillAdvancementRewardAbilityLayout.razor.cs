/*
 * Renders an ability reward as a vertical stack with three parts. The first part is a block that
 * lists every entry of the bound Ability_Keys through an item template. The second is a block with
 * a single link built from Ability_Keys[0]. The third is an italic restriction line bound to the
 * whole data object. BuildRenderTree first cascades the component itself, then renders the
 * layout's Body, then the stack, so nested content can reach this host. As a host it keeps the
 * last element given to AddChild as Root, forwards load notifications to Parent with itself as the
 * template, and answers no name lookups.
 */
using Microsoft.AspNetCore.Components;
using PgObjects;
using System.IO;
using WpfLayout.Blazor;
using System.Windows;
using System;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PgObjects
{
    /// <summary>
    /// Serves both as a template host that reports to its Parent and as the parent of the one
    /// framework element kept in Root.
    /// </summary>
    public class PgSkillAdvancementRewardAbilityLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region IDataTemplateHost Implementation

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// HostIndex reads -1 until a caller assigns a value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Root is set only through AddChild and stays null until the first child arrives.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Always sets child to null and returns false, whatever name is asked for, so no element
        /// of this layout can be found by name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;

            return false;
        }

        /// <summary>
        /// Each call overwrites Root, so after several calls only the last child is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.Root = child;
        }

        /// <summary>
        /// Does nothing, so a child's visibility changes are not passed on to Parent.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Reports this layout, not the child, to Parent as the loaded template; when Parent is
        /// null nothing is reported.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            this.Parent?.NotifyTemplateLoaded(this);
        }

        #endregion

        /// <summary>
        /// The integer first arguments are Blazor sequence numbers. Here they are literals used
        /// once each, from 0 to 61, so the diff can match frames between renders. A new element
        /// needs numbers of its own rather than reused ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets any descendant that declares a cascading parameter of
            // type PgSkillAdvancementRewardAbilityLayout receive this host.
            builder.OpenComponent<CascadingValue<PgSkillAdvancementRewardAbilityLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(rootContent =>
            {
                // Body is rendered inside the cascading value and ahead of the stack, so it too
                // can receive the host.
                rootContent.AddContent(3, this.Body);
                rootContent.AddMarkupContent(4, "\r\n\r\n");
                rootContent.OpenComponent<StackPanel>(5);
                rootContent.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
                // The numeric Ids used by these four layouts run from 1745 to 1763 with no
                // repeats.
                rootContent.AddAttribute(7, "Id", 1745);
                rootContent.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(multipleContent =>
                    {
                        multipleContent.OpenComponent<StackPanel>(11);
                        multipleContent.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
                        multipleContent.AddAttribute(13, "Id", 1746);
                        // This block's visibility comes from Ability_Keys passed through
                        // convIntGreaterThanOne. The single-link block below uses the same path
                        // and converter but adds ConverterParameter=Opposite. An edit to one
                        // binding should be mirrored in the other.
                        multipleContent.AddAttribute(14, "VisibilityBinding", "{Binding Path=Ability_Keys, Converter=convIntGreaterThanOne}");
                        multipleContent.AddAttribute(15, "ChildContent", (RenderFragment)(multiplePanel =>
                        {
                            multiplePanel.OpenComponent<StackPanelContent>(16);
                            multiplePanel.AddAttribute(17, "ChildContent", (RenderFragment)(labelContent =>
                            {
                                labelContent.OpenComponent<TextBlock>(18);
                                labelContent.AddAttribute(19, "TextInit", "Abilities:");
                                labelContent.AddAttribute(20, "Id", 1747);
                                labelContent.CloseComponent();
                            }));
                            multiplePanel.CloseComponent();
                            multiplePanel.AddMarkupContent(21, "\r\n            ");
                            multiplePanel.OpenComponent<StackPanelContent>(22);
                            multiplePanel.AddAttribute(23, "ChildContent", (RenderFragment)(listContent =>
                            {
                                // Binds the whole Ability_Keys list and renders each entry with
                                // the template stored under AdvancementRewardAbilityTemplate, so
                                // this block shows every key, not only the first.
                                listContent.OpenComponent<ItemsControlElement<object>>(24);
                                listContent.AddAttribute(25, "ItemsSourceBinding", "{Binding Path=Ability_Keys}");
                                listContent.AddAttribute(26, "ItemTemplateKey", "AdvancementRewardAbilityTemplate");
                                listContent.AddAttribute(27, "Id", 1748);
                                listContent.AddAttribute(28, "ChildContent", (RenderFragment)(itemsContent =>
                                {
                                    // ItemsControlContent is added with no attributes; the items
                                    // come from the enclosing control's binding.
                                    itemsContent.OpenComponent<ItemsControlContent<object>>(29);
                                    itemsContent.CloseComponent();
                                }));
                                listContent.CloseComponent();
                            }));
                            multiplePanel.CloseComponent();
                        }));
                        multipleContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(30, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(31);
                    panelContent.AddAttribute(32, "ChildContent", (RenderFragment)(singleContent =>
                    {
                        singleContent.OpenComponent<StackPanel>(33);
                        singleContent.AddAttribute(34, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
                        singleContent.AddAttribute(35, "Id", 1749);
                        singleContent.AddAttribute(36, "VisibilityBinding", "{Binding Path=Ability_Keys, Converter=convIntGreaterThanOne, ConverterParameter=Opposite}");
                        singleContent.AddAttribute(37, "ChildContent", (RenderFragment)(singlePanel =>
                        {
                            singlePanel.OpenComponent<StackPanelContent>(38);
                            singlePanel.AddAttribute(39, "ChildContent", (RenderFragment)(labelContent =>
                            {
                                labelContent.OpenComponent<TextBlock>(40);
                                labelContent.AddAttribute(41, "TextInit", "Ability:");
                                labelContent.AddAttribute(42, "Id", 1750);
                                labelContent.CloseComponent();
                            }));
                            singlePanel.CloseComponent();
                            singlePanel.AddMarkupContent(43, "\r\n            ");
                            singlePanel.OpenComponent<StackPanelContent>(44);
                            // The wrapper's Padding and the link's Margin each set a left-only
                            // Thickness of 5, so removing either one changes how far the link sits
                            // from the label.
                            singlePanel.AddAttribute(45, "Padding", new Thickness(5, 0, 0, 0));
                            singlePanel.AddAttribute(46, "ChildContent", (RenderFragment)(linkContent =>
                            {
                                // Runs the command stored under NavigateLinkCommand. The parameter
                                // and the text both convert Ability_Keys[0] with AbilityObjects,
                                // one to an object and one to a name, so if the path changes both
                                // bindings must change together.
                                linkContent.OpenComponent<Hyperlink>(47);
                                linkContent.AddAttribute(48, "CommandKey", "NavigateLinkCommand");
                                linkContent.AddAttribute(49, "CommandParameterBinding", "{Binding Path=Ability_Keys[0], Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
                                // Mode=OneWay carries the name from the data to the link only.
                                linkContent.AddAttribute(50, "TextBinding", "{Binding Path=Ability_Keys[0], Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
                                linkContent.AddAttribute(51, "TextWrap", true);
                                linkContent.AddAttribute(52, "Id", 1751);
                                linkContent.AddAttribute(53, "Margin", new Thickness(5, 0, 0, 0));
                                linkContent.CloseComponent();
                            }));
                            singlePanel.CloseComponent();
                        }));
                        singleContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(54, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(55);
                    panelContent.AddAttribute(56, "ChildContent", (RenderFragment)(restrictionContent =>
                    {
                        restrictionContent.OpenComponent<TextBlock>(57);
                        // With no Path, the whole DataContext is handed to convObjectToText
                        // together with RaceRestriction, and the result is shown in italics with
                        // wrapping.
                        restrictionContent.AddAttribute(58, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
                        restrictionContent.AddAttribute(59, "FontStyle", "Italic");
                        restrictionContent.AddAttribute(60, "TextWrap", true);
                        restrictionContent.AddAttribute(61, "Id", 1752);
                        restrictionContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                }));
                rootContent.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
