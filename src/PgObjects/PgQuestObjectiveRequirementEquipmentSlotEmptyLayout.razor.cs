/*
 * Renders the row for an objective requirement that an equipment slot be empty: a fixed "Slot
 * Empty:" label, then the slot name taken from a binding string. The component cascades itself to
 * everything it renders, so descendants can receive it as a cascaded value. The element they build
 * comes back through AddChild and becomes Root. Load notices arrive through NotifyChildLoaded and
 * are passed on to Parent. Name lookup and visibility notices are not handled here.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveRequirementEquipmentSlotEmptyLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }

        [Parameter] public object? DataContext { get; set; }

        [Parameter] public object? HostReference { get; set; }

        /// <summary>
        /// Stays -1 unless the parent supplies an index.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Always reports no match, whatever the name, so callers must handle a false result.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            //  Default the out-value to null so every exit path is initialized.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call replaces the previous value, so with several children only the last one is
            // kept as Root.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Passes this layout rather than the child, so the parent learns which template
            // finished; with no Parent the notice is dropped.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals that increase in source order, as Blazor's
            // render-tree diffing expects; keep them increasing if elements are added or moved.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveRequirementEquipmentSlotEmptyLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanel>(5);
                layout.AddAttribute(6, "Id", 1200);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        item.AddAttribute(12, "TextInit", "Slot Empty:");
                        item.AddAttribute(13, "Id", 1201);
                        item.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(18);
                        item.AddAttribute(19, "TextBinding", "{Binding Path=Slot, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemSlotTextMap}}");
                        item.AddAttribute(20, "Id", 1202);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
