/*
 * Displays the fixed text "Transmog Item Appearance" below Body and registers with a parent
 * layout. Initialization stores the data context from BindingTree.InitLayout. The first render
 * calls SetAttachedLayout only if SetParent has already supplied a parent. Name lookups always
 * fail.
 */
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultTransmogItemAppearanceLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // DataContext receives the out value before base.OnInitialized is called.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // Only the first render attaches. If Parent is null then, this layout is never
            // attached later.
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
            // The most recent child wins. A child that is not a PanelElement, or null, clears
            // RootPanel.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultTransmogItemAppearanceLayout1>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The text block is placed straight inside the cascading value, with no panel
                // around it. The margin "0,0,5,0" still reserves 5 units on its right.
                __builder2.OpenComponent<TextBlock>(5);
                __builder2.AddAttribute(6, "Text", "Transmog Item Appearance");
                __builder2.AddAttribute(7, "TextWrap", true);
                __builder2.AddAttribute(8, "Id", 3082);
                __builder2.AddAttribute(9, "Margin", "0,0,5,0");
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
