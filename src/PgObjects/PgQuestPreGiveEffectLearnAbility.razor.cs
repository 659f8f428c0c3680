/*
 * Renders an ability-learning pre-give effect as one wrapping row: Description, "(", the ability
 * name as a link, and ")". The single layout class follows the same lifecycle as the item effect
 * layouts. OnInitialized takes the data context from InitLayout, SetParent supplies the
 * ILayoutParent, the first render attaches the layout to that parent, and every child load is
 * forwarded upward.
 */
using System;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace PgObjects 
{
    /// <summary>
    /// Parent, DataContext and RootPanel start null and are set only by SetParent, OnInitialized
    /// and AddChild respectively.
    /// </summary>
    public class PgQuestPreGiveEffectLearnAbilityLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            object context;
            this.InitLayout(out context);
            this.DataContext = context;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender) {
                // Runs on the first render only; if SetParent has not been called by then, Parent
                // is null and the layout is never attached.
                Parent?.SetAttachedLayout(this);
            }
        }

        #region ILayout
        public ILayoutParent Parent { get; private set; } = null;
        public object DataContext { get; private set; } = null;
        public PanelElement RootPanel { get; private set; } = null;

        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child) {
            // A child that is not a PanelElement leaves RootPanel null, replacing any earlier
            // panel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child) {
            
            // The child is ignored, so one notification reaches the parent per loaded child.
            Parent?.NotifyLayoutLoaded(this);
        }
        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // Descendants must ask for this exact class to receive the cascaded instance.
            builder.OpenComponent<CascadingValue<PgQuestPreGiveEffectLearnAbilityLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(root => {
                root.AddContent(3, Body);
                root.AddMarkupContent(4, "\r\n\r\n");
                root.OpenComponent<WrapPanelElement>(5);
                // Ids here run from 2507 to 2511, continuing after the item layouts without
                // overlap.
                root.AddAttribute(6, "Id", 2507);
                root.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "TextBinding", "{Binding Path=Description}");
                        cell.AddAttribute(12, "TextWrap", true);
                        cell.AddAttribute(13, "Id", 2508);
                        cell.AddAttribute(14, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(15, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(16);
                    wrap.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(18);
                        cell.AddAttribute(19, "Text", "(");
                        cell.AddAttribute(20, "Id", 2509);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(21, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(22);
                    wrap.AddAttribute(23, "ChildContent", (RenderFragment)(cell => {
                        // Unlike the item layout, the link sits directly in its cell with no stack
                        // or trailing comma. With the description's 5-unit right margin, "Learn"
                        // and an ability named "Bash" render as "Learn (Bash)".
                        cell.OpenComponent<Hyperlink>(24);
                        cell.AddAttribute(25, "Command", "NavigateLinkCommand");
                        // Both bindings read Ability_Key against AbilityObjects: the command
                        // parameter through convKeyToObject and the shown text through
                        // convKeyToObjectName, one-way.
                        cell.AddAttribute(26, "CommandParameterBinding", "{Binding Path=Ability_Key, Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
                        cell.AddAttribute(27, "TextBinding", "{Binding Path=Ability_Key, Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
                        cell.AddAttribute(28, "NavigateUri", "unused");
                        cell.AddAttribute(29, "TextWrap", true);
                        cell.AddAttribute(30, "Id", 2510);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(31, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(32);
                    wrap.AddAttribute(33, "ChildContent", (RenderFragment)(cell => {
                        cell.OpenComponent<TextBlock>(34);
                        cell.AddAttribute(35, "Text", ")");
                        cell.AddAttribute(36, "Id", 2511);
                        cell.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                root.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
