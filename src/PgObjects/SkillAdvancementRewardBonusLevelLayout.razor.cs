/*
 * Renders a bonus-level reward as a vertical stack of three items: a fixed label, a link built
 * from BonusLevelSkill_Key, and an italic restriction line bound to the whole data object.
 * BuildRenderTree cascades the component itself, renders Body, then the stack, so nested content
 * can reach this host. As a host it keeps the last child given to AddChild as Root, forwards load
 * notifications to Parent with itself as the template, and answers no name lookups.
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
    public class PgSkillAdvancementRewardBonusLevelLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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

        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Always sets child to null and returns false, whatever the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;

            return false;
        }

        /// <summary>
        /// Each call overwrites Root, so only the last child is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.Root = child;
        }

        /// <summary>
        /// Does nothing; visibility changes are not passed on to Parent.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Passes this layout, not the child, to Parent; nothing happens when Parent is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            this.Parent?.NotifyTemplateLoaded(this);
        }

        #endregion

        /// <summary>
        /// Sequence numbers are literals used once each, from 0 to 32, so the Blazor diff can match
        /// frames between renders. New elements need fresh numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants receive this host as a cascading parameter
            // of this type.
            builder.OpenComponent<CascadingValue<PgSkillAdvancementRewardBonusLevelLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(rootContent =>
            {
                // Body is rendered inside the cascading value, ahead of the stack.
                rootContent.AddContent(3, this.Body);
                rootContent.AddMarkupContent(4, "\r\n\r\n");
                rootContent.OpenComponent<StackPanel>(5);
                rootContent.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
                rootContent.AddAttribute(7, "Id", 1756);
                rootContent.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(labelContent =>
                    {
                        labelContent.OpenComponent<TextBlock>(11);
                        labelContent.AddAttribute(12, "TextInit", "Bonus Level in");
                        labelContent.AddAttribute(13, "Id", 1757);
                        labelContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(14, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(15);
                    // The wrapper's Padding and the link's Margin each set a left-only Thickness
                    // of 5 to separate the link from the label.
                    panelContent.AddAttribute(16, "Padding", new Thickness(5, 0, 0, 0));
                    panelContent.AddAttribute(17, "ChildContent", (RenderFragment)(linkContent =>
                    {
                        linkContent.OpenComponent<Hyperlink>(18);
                        linkContent.AddAttribute(19, "CommandKey", "NavigateLinkCommand");
                        // The parameter and the text both convert BonusLevelSkill_Key with
                        // SkillObjects, one to an object and one to a name, so a change of path or
                        // parameter must be made in both.
                        linkContent.AddAttribute(20, "CommandParameterBinding", "{Binding Path=BonusLevelSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                        linkContent.AddAttribute(21, "TextBinding", "{Binding Path=BonusLevelSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                        linkContent.AddAttribute(22, "TextWrap", true);
                        linkContent.AddAttribute(23, "Id", 1758);
                        linkContent.AddAttribute(24, "Margin", new Thickness(5, 0, 0, 0));
                        linkContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(25, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(26);
                    panelContent.AddAttribute(27, "ChildContent", (RenderFragment)(restrictionContent =>
                    {
                        restrictionContent.OpenComponent<TextBlock>(28);
                        // With no Path, the whole DataContext goes to convObjectToText with
                        // RaceRestriction, and the result is shown italic and wrapped.
                        restrictionContent.AddAttribute(29, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
                        restrictionContent.AddAttribute(30, "FontStyle", "Italic");
                        restrictionContent.AddAttribute(31, "TextWrap", true);
                        restrictionContent.AddAttribute(32, "Id", 1759);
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
