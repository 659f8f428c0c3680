/*
 * Shows the fixed label "Transmog Item Appearance" after Body, and links itself to a parent
 * layout. The data context comes from BindingTree.InitLayout during initialization. SetParent must
 * run before the first render for SetAttachedLayout to be called. FindChildByName never finds
 * anything.
 */
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
namespace PgObjects {
    public class PgRecipeResultTransmogItemAppearanceLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
        protected override void OnInitialized() {
            // The out value is stored as DataContext before base initialization runs.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent) {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            // Attaches on the first render only. A Parent still null at that point is skipped and
            // never retried.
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
            // Replaced on every call. A child that is not a PanelElement gives null.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder) {
            __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgRecipeResultTransmogItemAppearanceLayout0>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                // The label sits directly under the cascading value, with no wrap panel around it.
                // Its right margin of 5 still applies even though nothing follows it.
                __builder2.OpenComponent<TextBlock>(5);
                __builder2.AddAttribute(6, "Text", "Transmog Item Appearance");
                __builder2.AddAttribute(7, "TextWrap", true);
                __builder2.AddAttribute(8, "Id", 3081);
                __builder2.AddAttribute(9, "Margin", "0,0,5,0");
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
