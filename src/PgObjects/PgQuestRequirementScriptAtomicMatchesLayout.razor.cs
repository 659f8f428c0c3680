/*
 * Renders a fixed "Script" label inside a wrap panel, placed after the layout's Body, with no data
 * binding. The component cascades itself so nested elements can reach it, and they report back
 * through AddChild and NotifyChildLoaded. Loading is passed up to Parent, and Root keeps whichever
 * element was added last.
 */
using Microsoft.AspNetCore.Components;
using Point = System.Windows.Point;
using Thickness = System.Windows.Thickness;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{
    public class PgQuestRequirementScriptAtomicMatchesLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// No element is ever found by name: the out value is null and the method returns false in
        /// every case.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Replaces any earlier Root without notice, so only the most recent child stays
            // reachable.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Without a Parent parameter the load is not reported anywhere.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestRequirementScriptAtomicMatchesLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body is emitted before the panel, so any content from a wrapping layout appears
                // above the label.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                __builder2.AddAttribute(6, "Id", 1444);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Thickness takes left, top, right, bottom, so (0, 0, 5, 0) leaves a 5-unit
                    // gap only on the right of this panel item.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        // The label is a literal set through TextInit, so it does not follow
                        // DataContext.
                        __builder4.AddAttribute(12, "TextInit", "Script");
                        __builder4.AddAttribute(13, "Id", 1445);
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
        /// Holds -1 until the parent assigns an index.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex { get; set; } = -1;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference { get; set; } = default!;
    }
}
