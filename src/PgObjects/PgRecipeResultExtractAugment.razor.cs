/*
 * Renders one recipe result that extracts an augment: the word Extract, a Level range built from
 * MinLevel and MaxLevel, the augment name, the word with, and a link to a skill, laid out left to
 * right in a wrapping panel. The class acts as a Blazor layout and cascades itself to everything
 * rendered inside it. Nested components can register their root element through AddChild and
 * report loading through NotifyChildLoaded, and each such report is forwarded to Parent. The
 * layout's own Body is rendered ahead of the panel, and name lookups and visibility notices are
 * not handled here.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Windows.Shapes;
using System.Windows.Documents;
using System.Windows.Converters;
using System.Windows.Data;
using System.Windows.Interactivity;
using PgObjects;
using PgReferenceTables;

namespace PgObjects
{
	#region Layout

    /// <summary>
    /// Serves both as the template host handed to Parent and as the parent that child elements
    /// report to; it keeps at most one child element.
    /// </summary>
    public class PgRecipeResultExtractAugmentLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Holds the latest element passed to AddChild, or null until the first call; a second call
        /// replaces the first rather than adding to it.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Stays -1 unless the host passes a value for it.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Never finds anything: whatever the name, the out value is null and the result false, so
        /// callers must treat every lookup here as a miss.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Takes no action for any child or force value, so visibility changes do not reach Parent
        /// from here.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Reports this layout, not the child, to Parent, and does nothing when no Parent is set.
        /// It runs on every child load, so two loads notify Parent twice.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// The sequence numbers 0 to 73 are fixed per position in the tree, including inside the
        /// nested fragments, so Blazor's diff can match frames between renders; a new element needs
        /// numbers that no other frame in this method uses.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A CascadingValue whose Value is this instance makes the layout available to every
            // component rendered below it.
            builder.OpenComponent<CascadingValue<PgRecipeResultExtractAugmentLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                // Ids run from 1655 to 1664 in render order, one per element, with no repeats in
                // this file.
                body.AddAttribute(6, "Id", (object)1655);
                body.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    // Right padding of 5 spaces this word from the next wrap item, and the
                    // TextBlock's own right Margin of 5 adds to that gap.
                    wrap.AddAttribute(9, "Padding", (object)new Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        item.AddAttribute(12, "TextInit", (object)"Extract");
                        item.AddAttribute(13, "Id", (object)1656);
                        item.AddAttribute(14, "Margin", (object)new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(15, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(16);
                    wrap.AddAttribute(17, "Padding", (object)new Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                    {
                        // Level, MinLevel, the dash and MaxLevel are grouped in one horizontal
                        // StackPanel, so the wrap panel handles the whole range as a single item.
                        item.OpenComponent<System.Windows.Controls.StackPanel>(19);
                        item.AddAttribute(20, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(21, "Id", (object)1657);
                        item.AddAttribute(22, "Margin", (object)new Thickness(0, 0, 5, 0));
                        item.AddAttribute(23, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(24);
                            stack.AddAttribute(25, "Padding", (object)new Thickness(0, 0, 5, 0));
                            stack.AddAttribute(26, "ChildContent", (RenderFragment)(entry =>
                            {
                                entry.OpenComponent<System.Windows.Controls.TextBlock>(27);
                                entry.AddAttribute(28, "TextInit", (object)"Level");
                                entry.AddAttribute(29, "Id", (object)1658);
                                entry.AddAttribute(30, "Margin", (object)new Thickness(0, 0, 5, 0));
                                entry.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(31, "\r\n            ");
                            // The three value pieces set no Padding or Margin. With MinLevel 10
                            // and MaxLevel 20 they read 10-20 with no gaps, after the spaced Level
                            // label.
                            stack.OpenComponent<StackPanelContent>(32);
                            stack.AddAttribute(33, "ChildContent", (RenderFragment)(entry =>
                            {
                                entry.OpenComponent<System.Windows.Controls.TextBlock>(34);
                                // TextBinding holds a binding expression naming MinLevel on the
                                // bound data, unlike TextInit, which holds literal text.
                                entry.AddAttribute(35, "TextBinding", (object)"{Binding Path=MinLevel}");
                                entry.AddAttribute(36, "Id", (object)1659);
                                entry.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(37, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(38);
                            stack.AddAttribute(39, "ChildContent", (RenderFragment)(entry =>
                            {
                                entry.OpenComponent<System.Windows.Controls.TextBlock>(40);
                                entry.AddAttribute(41, "TextInit", (object)"-");
                                entry.AddAttribute(42, "Id", (object)1660);
                                entry.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(43, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(44);
                            stack.AddAttribute(45, "ChildContent", (RenderFragment)(entry =>
                            {
                                entry.OpenComponent<System.Windows.Controls.TextBlock>(46);
                                entry.AddAttribute(47, "TextBinding", (object)"{Binding Path=MaxLevel}");
                                entry.AddAttribute(48, "Id", (object)1661);
                                entry.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(49, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(50);
                    wrap.AddAttribute(51, "Padding", (object)new Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(52, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(53);
                        // Augment is turned into display text by convEnumToText, with
                        // AugmentTextMap passed as the converter parameter to pick the text for
                        // each value.
                        item.AddAttribute(54, "TextBinding", (object)"{Binding Path=Augment, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AugmentTextMap}}");
                        // This is the only TextBlock in the panel with TextWrap set, so a long
                        // augment name can wrap within its own item.
                        item.AddAttribute(55, "TextWrap", (object)true);
                        item.AddAttribute(56, "Id", (object)1662);
                        item.AddAttribute(57, "Margin", (object)new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(58, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(59);
                    wrap.AddAttribute(60, "Padding", (object)new Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(61, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(62);
                        item.AddAttribute(63, "TextInit", (object)"with");
                        item.AddAttribute(64, "Id", (object)1663);
                        item.AddAttribute(65, "Margin", (object)new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(66, "\r\n    ");
                    // The last item has no Padding and its link no Margin, so nothing trails after
                    // the skill name.
                    wrap.OpenComponent<WrapPanelContent>(67);
                    wrap.AddAttribute(68, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Documents.Hyperlink>(69);
                        // The link runs the command found under the key NavigateLinkCommand.
                        item.AddAttribute(70, "CommandKey", (object)"NavigateLinkCommand");
                        // The command parameter converts Skill_Key to its object from
                        // SkillObjects, and the text converts the same key to that object's name;
                        // because both use the same key and collection, the link text and its
                        // target match.
                        item.AddAttribute(71, "CommandParameterBinding", (object)"{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        // Mode=OneWay is set only on this text binding, so the shown name flows
                        // from the key and never back.
                        item.AddAttribute(72, "TextBinding", (object)"{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        item.AddAttribute(73, "Id", (object)1664);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

	#endregion

}
