/*
 * Renders an "Ability:" label followed by a hyperlink for the ability that the bound data refers
 * to. The layout cascades itself to descendants, emits Body, then the wrap panel. Child elements
 * report loading through NotifyChildLoaded, which passes the notice up to Parent, and AddChild
 * keeps the latest element as Root. The link's text and its command parameter both come from
 * Ability_Key.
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
    public class PgQuestRewardAbilityLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Named lookups always fail here, because the out value is null and the return is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A later child replaces an earlier one; Root holds only the last element added.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The notice is raised only when the parent host was supplied as a parameter.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgQuestRewardAbilityLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body comes first, and the ability row renders below any wrapping content.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                __builder2.AddAttribute(6, "Id", 1446);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    // The padding and the TextBlock margin each add 5 units on the right, so the
                    // label sits apart from the link that follows.
                    __builder3.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                        __builder4.AddAttribute(12, "TextInit", "Ability:");
                        // TextWrap is set on both items so that long text can wrap inside the
                        // panel.
                        __builder4.AddAttribute(13, "TextWrap", true);
                        __builder4.AddAttribute(14, "Id", 1447);
                        __builder4.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(16, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(17);
                    __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(19);
                        // The command is named by the key "NavigateLinkCommand" rather than passed
                        // as an object, so the host must be able to resolve that key.
                        __builder4.AddAttribute(20, "CommandKey", "NavigateLinkCommand");
                        // The same Ability_Key drives both the command parameter and the shown
                        // text. Each goes through its own converter with AbilityObjects as the
                        // parameter, so renaming the path means changing both bindings.
                        __builder4.AddAttribute(21, "CommandParameterBinding", "{Binding Path=Ability_Key, Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
                        __builder4.AddAttribute(22, "TextBinding", "{Binding Path=Ability_Key, Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
                        __builder4.AddAttribute(23, "TextWrap", true);
                        __builder4.AddAttribute(24, "Id", 1448);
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
        /// Defaults to -1 when no host index is given.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex { get; set; } = -1;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference { get; set; } = default!;
    }
}
