/*
 * Renders a Blazor component showing an XP quest reward as a single wrap panel: the bound Xp
 * value, the fixed caption "XP in", and a hyperlink driven by Skill_Key through SkillObjects
 * converters. The panel and Body sit inside a CascadingValue that hands this instance to nested
 * components. The element-parent side keeps the most recently added element as Root and answers
 * every name lookup with a miss. It reports a loaded child upward by calling NotifyTemplateLoaded
 * on Parent when Parent is not null.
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
    public class PgQuestRewardSkillXpLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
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
            // The compiler requires the out value to be set on every path, so it is cleared to
            // null first.
            child = null;

            // The result is false for any input; callers always get the miss path.
            return false;
        }

        /// <summary>
        /// Adds a child.
        /// </summary>
        /// <param name="child"></param>
        public void AddChild(FrameworkElement child)
        {
            // Only one element is kept: each call overwrites Root.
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
        /// Builds the layout: experience amount, caption and a link to the skill.
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The literal sequence numbers, 0 through 33, stay fixed per source position even
            // inside nested lambdas, which Blazor's diffing relies on to line up frames across
            // renders.
            builder.OpenComponent<CascadingValue<PgQuestRewardSkillXpLayout>>(0);
            // Descendants can pick up this exact layout instance as a cascading parameter typed
            // PgQuestRewardSkillXpLayout.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body renders ahead of the panel, so body content appears above or before it.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1501);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Right-side padding of 5 with zero on the other sides separates the XP value
                    // from the caption.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        // A string binding on Xp; this class passes it along without interpreting
                        // it.
                        item.AddAttribute(12, "TextBinding", "{Binding Path=Xp}");
                        item.AddAttribute(13, "TextWrap", true);
                        item.AddAttribute(14, "Id", 1502);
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
                        // A literal caption via TextInit, not a binding.
                        item.AddAttribute(21, "TextInit", "XP in");
                        item.AddAttribute(22, "TextWrap", true);
                        item.AddAttribute(23, "Id", 1503);
                        item.AddAttribute(24, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(25, "\r\n    ");
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(26);
                    // The link item has no Padding attribute, so no gap follows the last element.
                    panel.AddAttribute(27, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<Hyperlink>(28);
                        item.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                        // Both bindings read Skill_Key and pass SkillObjects, but the parameter
                        // uses convKeyToObject while the displayed text uses convKeyToObjectName
                        // in OneWay mode.
                        item.AddAttribute(30, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        item.AddAttribute(31, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        item.AddAttribute(32, "TextWrap", true);
                        item.AddAttribute(33, "Id", 1504);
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
        /// Set from outside as a parameter and never read within this class.
        /// </summary>
        [Parameter] public object DataContext { get; set; }

        // Template reference
        [Parameter] public object HostReference { get; set; }

        // Collection index if in a collection.
        [Parameter] public int HostIndex { get; set; } = -1;
    }
}
