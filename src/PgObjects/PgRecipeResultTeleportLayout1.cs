/*
 * Lays out a wrapped phrase naming a teleport destination: fixed text, the bound Area value
 * converted to text, the word "at", and the bound Other value. After initialization the layout
 * keeps the data context from BindingTree.InitLayout. Once a parent has been given through
 * SetParent, the first render attaches the layout to it. Rendering cascades this instance to
 * descendants, then emits Body followed by a wrap panel of four text blocks.
 */
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultTeleportLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // The out parameter supplies the data context. It is stored before base.OnInitialized
            // so it is available during base initialization.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // SetAttachedLayout is reached only on the first render and only if Parent is already
            // set. Calling SetParent after the first render means this layout is never attached.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child) {
            // No child is ever found: child is null and false comes back for any name.
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child) {
            // Each call overwrites RootPanel. A child that is not a PanelElement leaves it null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            // Forwards a layout-loaded notice for any child, without checking which one. With
            // Parent unset nothing happens.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            // Cascading this instance lets nested components take it as a parameter of this exact
            // type. The integers are render-tree sequence numbers that must stay constant per
            // position.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultTeleportLayout1>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                // Body is rendered first, so content passed in through Body sits above the wrap
                // panel.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<WrapPanelElement>(5);
                __builder2.AddAttribute(6, "Id", 3076);
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
                    __builder3.AddAttribute(9, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(10);
                        __builder4.AddAttribute(11, "Text", "Teleports you to");
                        __builder4.AddAttribute(12, "TextWrap", true);
                        __builder4.AddAttribute(13, "Id", 3077);
                        // Margin "0,0,5,0" adds 5 units to the right only, spacing this block from
                        // the next.
                        __builder4.AddAttribute(14, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(15, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
                    __builder3.AddAttribute(17, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(18);
                        // The Area value goes through the converter named convEnumToText, with
                        // MapAreaNameTextMap as its parameter. The text shown is whatever that
                        // converter produces.
                        __builder4.AddAttribute(19, "TextBinding", "{Binding Path=Area, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}");
                        __builder4.AddAttribute(20, "TextWrap", true);
                        __builder4.AddAttribute(21, "Id", 3078);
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
                        __builder4.AddAttribute(29, "Id", 3079);
                        __builder4.AddAttribute(30, "Margin", "0,0,5,0");
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\r\n    ");
                    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(32);
                    __builder3.AddAttribute(33, "ChildContent", (RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<TextBlock>(34);
                        // Other is bound directly, without a converter. As the final block it has
                        // no margin, so the phrase ends without a gap.
                        __builder4.AddAttribute(35, "TextBinding", "{Binding Path=Other}");
                        __builder4.AddAttribute(36, "TextWrap", true);
                        __builder4.AddAttribute(37, "Id", 3080);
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
