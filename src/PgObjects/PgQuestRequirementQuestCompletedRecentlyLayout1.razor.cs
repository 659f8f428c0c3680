/*
 * Hooks a Blazor layout component into a WPF-style element tree. On initialization, BindingTree
 * supplies the data context. The first render attaches the component to whatever parent SetParent
 * stored earlier. A loaded child is reported upward as the whole layout being loaded.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects {
	public partial class PgQuestRequirementQuestCompletedRecentlyLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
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
			// A child that is not a PanelElement leaves RootPanel null, and each call overwrites
			// the previous root.
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		public ILayoutParent? Parent { get; private set; }
		public PanelElement? RootPanel { get; private set; }
		public object? DataContext { get; private set; }
	}
}
