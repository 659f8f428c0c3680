/*
 * Renders a recipe result that adds mods to an item: the fixed words Add mods to, followed by a
 * link named after the item, both in a wrapping panel. The class cascades itself to its content
 * and keeps the last element passed to AddChild as Root. It answers no name lookups, ignores
 * visibility notices, and forwards each child load to Parent as a notice about itself.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Windows.Shapes;
using System.Windows.Documents;
using System.Windows.Converters;
using System.Windows.Data;
using System.Windows.Interactivity;
using PgObjects;
using PgReferenceTables;

namespace PgObjects
{
	#region Layout

    public class PgRecipeResultGiveTSysItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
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

        /// <summary>
        /// Returns false with a null element for any name, so lookups through this layout never
        /// succeed.
        /// </summary>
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
            // Skipped when Parent is null; otherwise passes this layout, not the loaded child.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgRecipeResultGiveTSysItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                body.AddContent(3, Body);
                body.AddMarkupContent(4, "\r\n\r\n");
                body.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                body.AddAttribute(6, "Id", (object)1665);
                body.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    // Right padding of 5 separates the label from the link, while the link's own
                    // item has none.
                    wrap.AddAttribute(9, "Padding", (object)new Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        item.AddAttribute(12, "TextInit", (object)"Add mods to");
                        // TextWrap lets the fixed label wrap inside its item when the panel is
                        // narrower than the text.
                        item.AddAttribute(13, "TextWrap", (object)true);
                        item.AddAttribute(14, "Id", (object)1666);
                        item.AddAttribute(15, "Margin", (object)new Thickness(0, 0, 5, 0));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(16, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(17);
                    wrap.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Documents.Hyperlink>(19);
                        item.AddAttribute(20, "CommandKey", (object)"NavigateLinkCommand");
                        // Item_Key is converted through ItemObjects twice: once to the object
                        // passed to NavigateLinkCommand, and once, one way, to the name shown as
                        // the link text.
                        item.AddAttribute(21, "CommandParameterBinding", (object)"{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        item.AddAttribute(22, "TextBinding", (object)"{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        item.AddAttribute(23, "Id", (object)1667);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                body.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

	#endregion

}
