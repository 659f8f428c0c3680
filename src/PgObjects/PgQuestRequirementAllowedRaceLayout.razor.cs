/*
 * Renders a layout component that puts the page body above a wrap panel. The panel holds the Race
 * value as text, via convEnumToText and RaceTextMap, followed by the literal word "Only", so a row
 * reads like "RaceName Only" with a placeholder race. It cascades itself to its content and acts
 * as a data-template host: AddChild sets Root, FindChildByName never finds a child, and
 * NotifyChildLoaded forwards this layout to Parent when one exists.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{

    public class PgQuestRequirementAllowedRaceLayout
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
        /// Defaults to -1 if no index is passed.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Replaces whatever Root held before.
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
            // Sequence numbers are literal and rise in source order, which Blazor's diff relies on
            // to match frames between renders.
            builder.OpenComponent<CascadingValue<PgQuestRequirementAllowedRaceLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 1391);
                content.AddAttribute(7, "ChildContent", new RenderFragment(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    // Padding of 5 on the right only, plus the TextBlock's 5-unit right margin,
                    // separates the race name from "Only".
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "TextBinding", "{Binding Path=Race, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RaceTextMap}}");
                        cell.AddAttribute(13, "Id", 1392);
                        cell.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", new RenderFragment(cell =>
                    {
                        cell.OpenComponent<TextBlock>(18);
                        // TextInit gives fixed text, not a binding, so this cell reads the same
                        // for every race.
                        cell.AddAttribute(19, "TextInit", "Only");
                        cell.AddAttribute(20, "Id", 1393);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

}
