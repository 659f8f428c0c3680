/*
 * Renders a currency reward as an amount followed by the currency's name, after the layout's Body.
 * Both values are bound to the data context. The currency goes through an enum-to-text converter
 * backed by a text map. The component cascades itself to descendants; they report back through
 * AddChild, which sets Root to the latest element, and NotifyChildLoaded, which passes loading up
 * to Parent.
 */
using Microsoft.AspNetCore.Components;
using Point = System.Windows.Point;
using Thickness = System.Windows.Thickness;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace PgObjects
{
    public class PgQuestRewardCurrencyLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Never finds an element: the out parameter is set to null and false is returned in every
        /// case.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each child replaces the previous Root, so only the last one added is retained.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The notice is raised only when a Parent host was supplied.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestRewardCurrencyLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body is emitted before the reward row.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                __builder2.AddAttribute(6, "Id", 1456);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Padding and margin both add 5 units on the right (Thickness order is left,
                    // top, right, bottom), so the amount is separated from the currency name.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        // Amount is shown as bound, with no converter, so it displays whatever
                        // text the bound value produces.
                        __builder4.AddAttribute(12, "TextBinding", "{Binding Path=Amount}");
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1457);
                        __builder4.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(16, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(17);
                    __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(19);
                        // The two literals join into one binding string, so any edit must keep the
                        // split text contiguous. Currency is converted with convEnumToText, and
                        // the static text map is named as the converter parameter.
                        __builder4.AddAttribute(20, "TextBinding", "{Binding Path=Currency, Converter=convEnumToText, ConverterParameter={x:Static PgObject" +
                        "s.PgObjects;TextMaps.CurrencyTextMap}}");
                        __builder4.AddAttribute(21, "Id", 1458);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object DataContext { get; set; } = default!;
        /// <summary>
        /// Remains -1 when the parent passes no index.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex { get; set; } = -1;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference { get; set; } = default!;
    }
}
