/*
 * Renders a layout component that shows the page body followed by one wrapping text block for the
 * bound InteractionFlag value, and exposes itself as a data-template host. It publishes itself as
 * a cascading value so nested content can reach it. AddChild records the element that becomes
 * Root, and NotifyChildLoaded reports the component itself, not the child, to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{

    public class PgQuestPreGiveEffectClearInteractionFlagLayout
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
        /// Defaults to -1 when the parent supplies no index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Never finds anything: child is left null and the result is false, whatever name is
        /// given.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so the last child added is the one kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectClearInteractionFlagLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<TextBlock>(5);
                content.AddAttribute(6, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
                content.AddAttribute(7, "TextWrap", true);
                content.AddAttribute(8, "Id", 1375);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

}
