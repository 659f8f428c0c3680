using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    /// <summary>
    /// Template host for a work-order currency reward: the amount followed by the currency's
    /// display name.
    /// </summary>
    public class PgQuestRewardWorkOrderCurrencyLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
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
            // No children are named, so this always returns false along with a null child.
            child = null;

            return false;
        }

        /// <summary>
        /// Adds a child.
        /// </summary>
        /// <param name="child"></param>
        public void AddChild(FrameworkElement child)
        {
            // Holds one root element. A repeated call overwrites it.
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
        /// Builds the layout: currency amount followed by the currency name.
        /// </summary>
        /// <param name="builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The host cascades itself to the nested elements so that they can report back to it.
            builder.OpenComponent<CascadingValue<PgQuestRewardWorkOrderCurrencyLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                // This template owns Ids 1505 to 1507, which follow after the skill XP template's
                // range.
                content.AddAttribute(6, "Id", 1505);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Only the amount cell is padded. The name is the last cell, so it needs no
                    // trailing gap.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        item.AddAttribute(12, "TextBinding", "{Binding Path=Amount}");
                        item.AddAttribute(13, "TextWrap", true);
                        item.AddAttribute(14, "Id", 1506);
                        item.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(16, "\r\n    ");
                    panel.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(17);
                    panel.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(19);
                        // Currency is an enum. It is mapped to display text through
                        // CurrencyTextMap, not shown by its member name.
                        item.AddAttribute(20, "TextBinding", "{Binding Path=Currency, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.CurrencyTextMap}}");
                        // Unlike the other cells, the name carries no TextWrap, so this block is
                        // left at its default wrapping.
                        item.AddAttribute(21, "Id", 1507);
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
        /// The reward item, which must expose Amount and Currency.
        /// </summary>
        [Parameter] public object DataContext { get; set; }

        // Template reference
        [Parameter] public object HostReference { get; set; }

        // Collection index if in a collection.
        [Parameter] public int HostIndex { get; set; } = -1;
    }
}
