/*
 * Joins a Blazor layout component to a WPF-style element tree. Initialization takes the data
 * context from BindingTree. The first render attaches the component to the stored parent.
 * Child-load notices go up to that same parent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects {
	public partial class PgQuestRequirementRuntimeBehaviorRuleSetLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		protected override void OnInitialized() {
			BindingTree.InitLayout(this, out object dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender) {
				Parent?.SetAttachedLayout(this);
			}
		}

		public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			// The child argument is not checked; any loaded child makes the parent see this whole
			// layout as loaded, and without a parent nothing happens.
			Parent?.NotifyLayoutLoaded(this);
		}

		public ILayoutParent? Parent { get; private set; }
		public PanelElement? RootPanel { get; private set; }
		public object? DataContext { get; private set; }
	}
}
