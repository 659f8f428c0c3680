/*
 * Renders a recipe result that permanently raises max Tempest energy: a fixed sentence followed by
 * the RaiseEnergy amount from the bound data, side by side in a horizontal stack. The class
 * cascades itself to its content and records the last element given to AddChild as Root. It
 * forwards child loads to Parent as notices about itself and answers every name lookup with false.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Windows.Shapes;
using System.Windows.Converters;
using System.Windows.Data;
using System.Windows.Interactivity;
using PgObjects;
using PgReferenceTables;

namespace PgObjects
{
	#region Layout

    public class PgRecipeResultRaiseMaxTempestRaiseEnergyLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public bool FindChildByName(string name, out FrameworkElement child)
        {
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
            // Does nothing when Parent is null, and the child argument is not passed on.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultRaiseMaxTempestRaiseEnergyLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<System.Windows.Controls.StackPanel>(5);
                body.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
                body.AddAttribute(7, "Id", (object)1671);
                body.AddAttribute(8, "ChildContent", (RenderFragment)(stack =>
                {
                    // Spacing in this row sits on the value, not the label: this first item sets
                    // no Padding and its TextBlock no Margin.
                    stack.OpenComponent<StackPanelContent>(9);
                    stack.AddAttribute(10, "ChildContent", (RenderFragment)(entry =>
                    {
                        entry.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        entry.AddAttribute(12, "TextInit", (object)"Permanently Raise Max Tempest Energy by");
                        entry.AddAttribute(13, "Id", (object)1672);
                        entry.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(14, "\r\n    ");
                    stack.OpenComponent<StackPanelContent>(15);
                    // Left padding of 5 on this item and a left Margin of 5 on its TextBlock both
                    // push the amount away from the sentence, so removing either one narrows the
                    // gap rather than closing it.
                    stack.AddAttribute(16, "Padding", (object)new Thickness(5, 0, 0, 0));
                    stack.AddAttribute(17, "ChildContent", (RenderFragment)(entry =>
                    {
                        entry.OpenComponent<System.Windows.Controls.TextBlock>(18);
                        // RaiseEnergy is bound with no converter, so for a RaiseEnergy of 5 the
                        // row reads the sentence and then 5.
                        entry.AddAttribute(19, "TextBinding", (object)"{Binding Path=RaiseEnergy}");
                        // TextWrap is on the bound amount, not on the fixed sentence before it.
                        entry.AddAttribute(20, "TextWrap", (object)true);
                        entry.AddAttribute(21, "Id", (object)1673);
                        entry.AddAttribute(22, "Margin", (object)new Thickness(5, 0, 0, 0));
                        entry.CloseComponent();
                    }));
                    stack.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

	#endregion

}
