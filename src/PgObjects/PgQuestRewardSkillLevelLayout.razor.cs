/*
 * Renders a Blazor component that lays out a skill-XP-style quest reward as one wrap panel of
 * three items: a text bound to Level, the fixed caption "Level(s) in", and a hyperlink whose text
 * and command parameter both come from Skill_Key through converters given SkillObjects.
 * BuildRenderTree wraps Body and that panel in a CascadingValue carrying this instance, so nested
 * components can reach the layout. As element parent it keeps only the last element passed to
 * AddChild as Root and finds no children by name. When a child loads, it forwards
 * NotifyTemplateLoaded to Parent if one was set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    public class PgQuestRewardSkillLevelLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Desktop root element.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Locates a child element by name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="child"></param>
        /// <returns></returns>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // The out parameter must be assigned before returning, so a miss reports null.
            child = null;

            // No lookup is done, so every name, null included, reports not found.
            return false;
        }

        /// <summary>
        /// Adds a child.
        /// </summary>
        /// <param name="child"></param>
        public void AddChild(FrameworkElement child)
        {
            // Plain assignment replaces any earlier element, so after two calls Root holds the
            // second.
            Root = child;
        }

        /// <summary>
        /// Notifies the layout that a child was hid by visibility changes.
        /// </summary>
        /// <param name="child"></param>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Notifies that a child was loaded.
        /// </summary>
        /// <param name="child"></param>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            //
            // Notify the parent that we have loaded.
            //
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <summary>
        /// Builds the layout: level count, caption and a link to the skill.
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 33 are constant literals, unique across the method and its
            // nested fragments, so Blazor's diff can match frames between renders; reusing or
            // computing them would break that matching.
            builder.OpenComponent<CascadingValue<PgQuestRewardSkillLevelLayout>>(0);
            // Passing this lets descendants receive the layout itself as a cascading parameter of
            // this exact type.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted first, so any layout body content comes before the wrap panel.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1497);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Thickness takes left, top, right, bottom, so this gives 5 units on the right
                    // only, spacing this item from the next.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        // The binding is handed over as a plain string naming Level; nothing in
                        // this class parses it.
                        item.AddAttribute(12, "TextBinding", "{Binding Path=Level}");
                        item.AddAttribute(13, "TextWrap", true);
                        item.AddAttribute(14, "Id", 1498);
                        item.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(16, "\r\n    ");
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(17);
                    panel.AddAttribute(18, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(19, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(20);
                        // TextInit carries literal text rather than a binding string.
                        item.AddAttribute(21, "TextInit", "Level(s) in");
                        item.AddAttribute(22, "TextWrap", true);
                        item.AddAttribute(23, "Id", 1499);
                        item.AddAttribute(24, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(25, "\r\n    ");
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(26);
                    // Unlike the first two items, this one sets no Padding, so nothing trails the
                    // link.
                    panel.AddAttribute(27, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<Hyperlink>(28);
                        item.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                        // Command parameter and text both start from Skill_Key with SkillObjects
                        // as converter parameter but pass through different converters; only the
                        // text binding sets Mode=OneWay.
                        item.AddAttribute(30, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        item.AddAttribute(31, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        item.AddAttribute(32, "TextWrap", true);
                        item.AddAttribute(33, "Id", 1500);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
        
        // Data template attributes
        [Parameter] public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }
        /// <summary>
        /// Only stored; no member of this class reads it.
        /// </summary>
        [Parameter] public object DataContext { get; set; }

        // Template reference
        [Parameter] public object HostReference { get; set; }

        // Collection index if in a collection.
        [Parameter] public int HostIndex { get; set; } = -1;
    }
}
