/*
 * Renders a layout component whose content is the page body followed by a single wrapping text
 * block showing the InteractionFlag value through convEnumToText with InteractionFlagTextMap. It
 * cascades itself to that content and implements the data-template host contract: AddChild stores
 * Root, name lookups fail, and NotifyChildLoaded passes this layout, not the child, to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{

    public class PgQuestPreGiveEffectSetInteractionFlagLayout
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
        /// -1 is the default when no index is given.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            // Returns false for every name, leaving child null.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // A null Parent means the loaded notice goes nowhere.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectSetInteractionFlagLayout>>(0);
            // The cascaded value is this instance, so descendants get the same layout object that
            // hosts them.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<TextBlock>(5);
                content.AddAttribute(6, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
                content.AddAttribute(7, "TextWrap", true);
                content.AddAttribute(8, "Id", 1389);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

}
