/*
 * Renders a requirement that a particular hang-out has been completed, as three pieces in a wrap
 * panel: the fixed "Hang Out" label, the bound hang-out name and the fixed word "Completed". As in
 * the sibling layouts, it cascades itself to the content it renders. It keeps whichever element is
 * handed to AddChild as Root and forwards child-loaded notices to Parent with itself as the
 * argument. It does not resolve names or react to visibility changes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveRequirementHangOutCompletedLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }

        [Parameter] public object? DataContext { get; set; }

        [Parameter] public object? HostReference { get; set; }

        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Returns false with a null child for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            //  Default the out-value to null so every exit path is initialized.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites Root on each call, so only the most recent child is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // If Parent was never set, the notice goes nowhere.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveRequirementHangOutCompletedLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                // Body is emitted ahead of the panel, so content supplied to the layout appears
                // before the requirement text.
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanel>(5);
                layout.AddAttribute(6, "Id", 1203);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    // The 5-unit right padding and margin on this first item make the gap before
                    // the name. The last item uses 5 on the left instead. The row therefore reads
                    // "Hang Out", gap, name, gap, "Completed", with no trailing space.
                    panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(11);
                        item.AddAttribute(12, "TextInit", "Hang Out");
                        item.AddAttribute(13, "Id", 1204);
                        item.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(18);
                        // The binding string is passed through unchanged; its Path names the
                        // HangOut property and its converter parameter selects the hang-out text
                        // map, so renaming either means editing this literal.
                        item.AddAttribute(19, "TextBinding", "{Binding Path=HangOut, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.HangOutTextMap}}");
                        item.AddAttribute(20, "Id", 1205);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(21, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(22);
                    panel.AddAttribute(23, "Padding", new Thickness(5, 0, 0, 0));
                    panel.AddAttribute(24, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(25);
                        item.AddAttribute(26, "TextInit", "Completed");
                        item.AddAttribute(27, "Id", 1206);
                        item.AddAttribute(28, "Margin", new Thickness(5, 0, 0, 0));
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
