/*
 * Renders a fixed "Dispel Fae Bomb Spore Buff" label in a wrap panel after the layout's Body, with
 * no binding to the data context. The layout cascades itself so nested elements can reach it.
 * Those elements call AddChild, which keeps the last one as Root, and NotifyChildLoaded, which
 * passes the load up to Parent when one exists.
 */
using Microsoft.AspNetCore.Components;
using Point = System.Windows.Point;
using Thickness = System.Windows.Thickness;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{
    public class PgQuestRewardDispelFaeBombSporeBuffLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup by name always fails: child is null and the return value is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites Root, so only the last child added is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // With Parent null the load notice goes nowhere.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestRewardDispelFaeBombSporeBuffLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body renders ahead of the label.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                __builder2.AddAttribute(6, "Id", 1459);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // (0, 0, 5, 0) means 5 units on the right only, the same spacing the other
                    // reward layouts use for a leading item.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        // Set once from a literal through TextInit, so the label does not change
                        // with DataContext. TextWrap is not set here, unlike some other reward
                        // labels.
                        __builder4.AddAttribute(12, "TextInit", "Dispel Fae Bomb Spore Buff");
                        __builder4.AddAttribute(13, "Id", 1460);
                        __builder4.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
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
        /// Defaults to -1 when no host index is passed.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex { get; set; } = -1;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference { get; set; } = default!;
    }
}
