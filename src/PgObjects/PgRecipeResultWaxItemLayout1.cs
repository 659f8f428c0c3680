/*
 * Renders Body and then a single wrapped text block produced by converting the whole bound object
 * to text. BindingTree.InitLayout supplies the data context at initialization. The first render
 * attaches this layout to a parent set earlier through SetParent. FindChildByName never reports a
 * child.
 */
using System;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultWaxItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // DataContext takes the out value before base.OnInitialized runs.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // Only the first render attempts the attach. If Parent is unset then, it is skipped
            // for good.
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
            // Each call replaces RootPanel. A child that is not a PanelElement results in null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultWaxItemLayout1>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<TextBlock>(5);
                // Without a Path the converter named convObjectToText gets the bound object
                // itself. No margin is set, since this is the only element.
                __builder2.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
                __builder2.AddAttribute(7, "TextWrap", true);
                __builder2.AddAttribute(8, "Id", 3084);
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
