/*
 * Ties a Blazor layout component into a WPF-style element tree. BindingTree provides the data
 * context when the component initializes. After its first render the component attaches itself to
 * the parent passed earlier to SetParent.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects {
	public partial class PgQuestRequirementScriptAtomicMatchesLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		protected override void OnInitialized() {
			// The data context is stored before base.OnInitialized runs, so it is already set when
			// the base initialization executes.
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

		/// <summary>
		/// Lookup by name never succeeds here: the out value is null and the result is false for
		/// every name.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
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
