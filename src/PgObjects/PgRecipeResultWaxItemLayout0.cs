/*
 * Shows one wrapped text block whose text comes from converting the whole bound object, placed
 * after Body. The layout stores the data context returned by BindingTree.InitLayout. It attaches
 * to a parent on the first render, provided SetParent ran earlier. Name lookups always report no
 * match.
 */
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultWaxItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // The data context arrives through the out parameter and is kept before base
            // initialization.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // firstRender limits attaching to a single attempt. A null Parent at that moment means
            // no attachment ever happens.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child) {
            // Overwritten on each call. Anything that is not a PanelElement leaves RootPanel null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultWaxItemLayout0>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<TextBlock>(5);
                // The binding has no Path, so the converter named convObjectToText receives the
                // bound object itself. The block has no margin because nothing follows it.
                __builder2.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                __builder2.AddAttribute(7, "TextWrap", true);
                __builder2.AddAttribute(8, "Id", 3083);
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
