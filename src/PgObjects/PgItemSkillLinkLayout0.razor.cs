/*
 * Blazor layout that cascades itself to its descendants and renders the page body, followed by an
 * items control bound to SkillTable. Initialization takes its data context from the binding tree.
 * The first render registers the layout with the parent set through SetParent. Child elements
 * report back through AddChild and NotifyChildLoaded.
 */
namespace PgObjects {
	public class PgItemSkillLinkLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
		protected override void OnInitialized() {
			// The data context is taken from the binding tree before base initialization runs, so
			// it is already set when the first render happens.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var e);
			DataContext = e;
			base.OnInitialized();
		}
		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) {
			Parent = parent;
		}
		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			// Attachment happens once, on the first render only; if SetParent has not been called
			// by then, Parent is null and nothing is attached.
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			// No named children are tracked here, so every lookup fails with a null child.
			child = null;
			return false;
		}
		public void AddChild(System.Windows.FrameworkElement child) {
			// Each call replaces the panel, and a child that is not a PanelElement leaves
			// RootPanel null.
			RootPanel = child as WpfLayout.Blazor.PanelElement;
		}
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			// The parent is told that this layout has loaded, not which child did; with no parent
			// the call does nothing.
			Parent?.NotifyLayoutLoaded(this);
		}
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder) {
			Microsoft.AspNetCore.Components.RenderFragment itemsContent = itemsBuilder => {
				itemsBuilder.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(10);
				itemsBuilder.CloseComponent();
			};
			Microsoft.AspNetCore.Components.RenderFragment layoutContent = contentBuilder => {
				contentBuilder.AddContent(3, Body);
				contentBuilder.AddMarkupContent(4, "\r\n\r\n");
				contentBuilder.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(5);
				contentBuilder.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=SkillTable}");
				contentBuilder.AddAttribute(7, "ItemTemplate", "SkillTableItemTemplate");
				contentBuilder.AddAttribute(8, "Id", 1269);
				contentBuilder.AddAttribute(9, "ChildContent", itemsContent);
				contentBuilder.CloseComponent();
			};
			// The CascadingValue of this layout lets descendant components, including the items
			// control, receive the layout as a cascading parameter.
			builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgItemSkillLinkLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", layoutContent);
			builder.CloseComponent();
		}
	}
}
