/*
 * Renders a polymorph recipe result as one horizontal row: a fixed label followed by the Color
 * value read from the bound data. The class cascades itself to its content, keeps the last element
 * given to AddChild as Root, and forwards each child load to Parent when one is set. It answers
 * name lookups with false and ignores visibility notices.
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

    public class PgRecipeResultPolymorphLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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
            // Always yields null and false, since no named children are tracked.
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
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultPolymorphLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<System.Windows.Controls.StackPanel>(5);
                // Orientation is the WpfLayout.Blazor enum; Horizontal places the label and the
                // color side by side.
                body.AddAttribute(6, "Orientation", (object)WpfLayout.Blazor.Orientation.Horizontal);
                body.AddAttribute(7, "Id", (object)1668);
                body.AddAttribute(8, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<StackPanelContent>(9);
                    // Only the label's item has right padding, plus a right Margin of 5 on its
                    // TextBlock, which together give the gap before the color text; the color item
                    // sets neither.
                    stack.AddAttribute(10, "Padding", (object)new Thickness(0, 0, 5, 0));
                    stack.AddAttribute(11, "ChildContent", (RenderFragment)(entry =>
                    {
                        entry.OpenComponent<System.Windows.Controls.TextBlock>(12);
                        entry.AddAttribute(13, "TextInit", (object)"Polymorph Rabbit Permanent");
                        // TextWrap is set on the fixed label, while the Color TextBlock beside it
                        // sets no TextWrap.
                        entry.AddAttribute(14, "TextWrap", (object)true);
                        entry.AddAttribute(15, "Id", (object)1669);
                        entry.AddAttribute(16, "Margin", (object)new Thickness(0, 0, 5, 0));
                        entry.CloseComponent();
                    }));
                    stack.CloseComponent();
                    stack.AddMarkupContent(17, "\r\n    ");
                    stack.OpenComponent<StackPanelContent>(18);
                    stack.AddAttribute(19, "ChildContent", (RenderFragment)(entry =>
                    {
                        entry.OpenComponent<System.Windows.Controls.TextBlock>(20);
                        // Color is bound with no converter, so the shown text is whatever the
                        // bound value gives.
                        entry.AddAttribute(21, "TextBinding", (object)"{Binding Path=Color}");
                        entry.AddAttribute(22, "Id", (object)1670);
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
