/*
 * Shows a wrapped phrase naming a teleport destination: fixed text, then the bound Area value
 * shown as text through a converter, then "at" and the bound Other value. OnInitialized stores the
 * data context that BindingTree.InitLayout hands back, SetParent records the parent, and after the
 * first render the layout attaches itself to that parent. BuildRenderTree passes this instance
 * down as a cascading value and renders Body ahead of a wrap panel of four text blocks.
 */
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultTeleportLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // DataContext is set from the out value before base initialization, so it is in place
            // before the base initialization runs.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // Only the first render attaches. If SetParent has not run by then, Parent is null,
            // the call is skipped, and later renders never retry it.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child) {
            // Every name misses: child is null and false is returned whatever is passed.
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child) {
            // The last child added wins. Anything that is not a PanelElement sets RootPanel to
            // null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            // The child argument is ignored, so every loaded child forwards the same notification.
            // With no parent nothing is sent.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // Descendants can receive this instance as a cascading parameter of exactly this type.
            // The integer arguments are fixed render-tree sequence numbers used for diffing.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultTeleportLayout0>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                // Body renders before the panel, so any content supplied through Body appears
                // ahead of the phrase.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 3071);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(10);
                        __builder4.AddAttribute(11, "Text", "Teleports you to");
                        __builder4.AddAttribute(12, "TextWrap", true);
                        __builder4.AddAttribute(13, "Id", 3072);
                        // A right margin of 5 separates this block from the next one. The margin
                        // string is left, top, right, bottom.
                        __builder4.AddAttribute(14, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(15, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
                    __builder3.AddAttribute(17, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(18);
                        // Area is passed through the converter named convEnumToText, with the
                        // MapAreaNameTextMap reference as its parameter. The displayed text is
                        // whatever that converter returns for the value.
                        __builder4.AddAttribute(19, "TextBinding", "{Binding Path=Area, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}");
                        __builder4.AddAttribute(20, "TextWrap", true);
                        __builder4.AddAttribute(21, "Id", 3073);
                        __builder4.AddAttribute(22, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(23, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(24);
                    __builder3.AddAttribute(25, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(26);
                        __builder4.AddAttribute(27, "Text", "at");
                        __builder4.AddAttribute(28, "TextWrap", true);
                        __builder4.AddAttribute(29, "Id", 3074);
                        __builder4.AddAttribute(30, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(32);
                    __builder3.AddAttribute(33, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(34);
                        // Other is bound with no converter, so its value is shown as it is. This
                        // block closes the phrase and has no margin, which leaves no trailing gap.
                        __builder4.AddAttribute(35, "TextBinding", "{Binding Path=Other}");
                        __builder4.AddAttribute(36, "TextWrap", true);
                        __builder4.AddAttribute(37, "Id", 3075);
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
    }
}
