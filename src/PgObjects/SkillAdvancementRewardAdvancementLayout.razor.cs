/*
 * Renders an advancement-effect reward as a vertical stack that holds a link built from
 * EffectAttribute and an italic restriction line bound to the whole data object. BuildRenderTree
 * cascades the component, renders Body, then the stack, so nested content can reach this host. As
 * a host it keeps the last child given to AddChild as Root, forwards load notifications to Parent
 * with itself as the template, and answers no name lookups.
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
    public class PgSkillAdvancementRewardAdvancementLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
        /// Does nothing; visibility changes are not passed on.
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
        /// Sequence numbers are literals used once each, from 0 to 24, so the Blazor diff can match
        /// frames. New elements need fresh numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants receive this host as a cascading parameter
            // of this type.
            builder.OpenComponent<CascadingValue<PgSkillAdvancementRewardAdvancementLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(rootContent =>
            {
                rootContent.AddContent(3, this.Body);
                rootContent.AddMarkupContent(4, "\r\n\r\n");
                rootContent.OpenComponent<StackPanel>(5);
                rootContent.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
                rootContent.AddAttribute(7, "Id", 1753);
                rootContent.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(linkContent =>
                    {
                        linkContent.OpenComponent<Hyperlink>(11);
                        linkContent.AddAttribute(12, "CommandKey", "NavigateLinkCommand");
                        // Unlike the key-based links in the other layouts, here both the parameter
                        // and the text are taken from EffectAttribute through two separate
                        // converters, with no ConverterParameter.
                        linkContent.AddAttribute(13, "CommandParameterBinding", "{Binding Path=EffectAttribute, Converter=convAdvancementEffectToLink}");
                        linkContent.AddAttribute(14, "TextBinding", "{Binding Path=EffectAttribute, Converter=convAdvancementEffectToLinkName, Mode=OneWay}");
                        linkContent.AddAttribute(15, "TextWrap", true);
                        linkContent.AddAttribute(16, "Id", 1754);
                        linkContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(17, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(18);
                    panelContent.AddAttribute(19, "ChildContent", (RenderFragment)(restrictionContent =>
                    {
                        restrictionContent.OpenComponent<TextBlock>(20);
                        // With no Path, the whole DataContext goes to convObjectToText with
                        // RaceRestriction, and the result is shown italic and wrapped.
                        restrictionContent.AddAttribute(21, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
                        restrictionContent.AddAttribute(22, "FontStyle", "Italic");
                        restrictionContent.AddAttribute(23, "TextWrap", true);
                        restrictionContent.AddAttribute(24, "Id", 1755);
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
