/*
 * Renders a combat XP reward as a wrapping row: the Xp amount, the literal "Combat XP", and then a
 * level group made of "(Level", RawLevel and ")". The level group's visibility is bound to
 * RawLevel through a converter. The component cascades itself to descendants and emits Body before
 * the row. Nested elements report back through AddChild, which keeps the last element as Root, and
 * through NotifyChildLoaded, which passes the load up to Parent when one is set.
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
    public class PgQuestRewardCombatXpLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup by name is not supported: child is always null and the result is always false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Root is overwritten on each call, so with several children only the last one
            // remains.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The load notice is dropped when Parent was never supplied.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestRewardCombatXpLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body renders first, and the XP row follows it.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                __builder2.AddAttribute(6, "Id", 1449);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // Thickness order is left, top, right, bottom. This padding, together with the
                    // TextBlock's right margin, leaves space between the number and the "Combat
                    // XP" label.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        // Xp is bound, not set once, so the number updates when the data changes.
                        // For example, Xp 100 with RawLevel 5 reads as 100 Combat XP (Level 5),
                        // with the gaps coming from padding and margins rather than space
                        // characters.
                        __builder4.AddAttribute(12, "TextBinding", "{Binding Path=Xp}");
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1450);
                        __builder4.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(16, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(17);
                    __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(19);
                        __builder4.AddAttribute(20, "TextInit", "Combat XP");
                        __builder4.AddAttribute(21, "TextWrap", true);
                        __builder4.AddAttribute(22, "Id", 1451);
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(23, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(24);
                    // Left padding here and left margin on the StackPanel each add 5 units before
                    // "(Level", separating it from the label.
                    __builder3.AddAttribute(25, "Padding", new Thickness(5, 0, 0, 0));
                    __builder3.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.StackPanel>(27);
                        // Horizontal orientation keeps "(Level", the value and ")" on one line, so
                        // the group wraps as a single unit instead of breaking apart.
                        __builder4.AddAttribute(28, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        __builder4.AddAttribute(29, "Id", 1452);
                        // The whole level group's visibility follows RawLevel through
                        // convNullToObject, with CollapsedVisible as the converter parameter. All
                        // three pieces therefore show or hide together.
                        __builder4.AddAttribute(30, "VisibilityBinding", "{Binding Path=RawLevel, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        __builder4.AddAttribute(31, "Margin", new Thickness(5, 0, 0, 0));
                        __builder4.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(33);
                            __builder5.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(35);
                                // The opening parenthesis is part of this literal, and the closing
                                // one is a separate TextBlock, so the bound value sits between
                                // them.
                                __builder6.AddAttribute(36, "TextInit", "(Level");
                                __builder6.AddAttribute(37, "Id", 1453);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(38, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(39);
                            // The padding and the margin together put 10 units between "(Level"
                            // and the number. The ")" TextBlock has no left spacing, so it sits
                            // right against the value.
                            __builder5.AddAttribute(40, "Padding", new Thickness(5, 0, 0, 0));
                            __builder5.AddAttribute(41, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(42);
                                __builder6.AddAttribute(43, "TextBinding", "{Binding Path=RawLevel}");
                                __builder6.AddAttribute(44, "TextWrap", true);
                                __builder6.AddAttribute(45, "Id", 1454);
                                __builder6.AddAttribute(46, "Margin", new Thickness(5, 0, 0, 0));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(47, "\r\n            ");
                            __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(48);
                            __builder5.AddAttribute(49, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<System.Windows.Controls.TextBlock>(50);
                                __builder6.AddAttribute(51, "TextInit", ")");
                                __builder6.AddAttribute(52, "Id", 1455);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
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
        /// Set to -1 until the parent provides an index.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex { get; set; } = -1;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference { get; set; } = default!;
    }
}
