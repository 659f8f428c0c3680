/*
 * Blazor layout that passes itself down as a cascading value and renders the page body, then an
 * items control bound to SkillTable with a named item template. The binding tree supplies the data
 * context at initialization. The parent given by SetParent is attached after the first render and
 * is told when a child element loads.
 */
namespace PgObjects {
	public class PgItemSkillLinkLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent {
		protected override void OnInitialized() {
			// Storing the binding tree's data context before calling base initialization makes it
			// available to everything rendered afterwards.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var e);
			DataContext = e;
			base.OnInitialized();
		}
		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) {
			Parent = parent;
		}
		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			// Name lookups always report not found.
			child = null;
			return false;
		}
		public void AddChild(System.Windows.FrameworkElement child) {
			// The cast yields null for non-panel children, which overwrites any panel stored
			// earlier.
			RootPanel = child as WpfLayout.Blazor.PanelElement;
		}
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			// Forwards loading to the parent as this layout's own load, ignoring which child
			// finished.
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
				contentBuilder.AddAttribute(8, "Id", 1270);
				contentBuilder.AddAttribute(9, "ChildContent", itemsContent);
				contentBuilder.CloseComponent();
			};
			// Descendants can receive this layout instance as a cascading parameter because the
			// whole content is wrapped in this CascadingValue.
			builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgItemSkillLinkLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", layoutContent);
			builder.CloseComponent();
		}
	}
}
