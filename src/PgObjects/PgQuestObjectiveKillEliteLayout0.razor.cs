/*
 * Razor layout that gets its data context from BindingTree on initialization and registers with
 * its parent once the first render is done. It holds one root panel, and child-loaded notices go
 * on to the parent.
 */
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
	public partial class PgQuestObjectiveKillEliteLayout0 : ILayout
	{
		protected override void OnInitialized()
		{
			BindingTree.InitLayout(this, out object dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent)
		{
			Parent = parent;
		}
		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}

		public PanelElement RootPanel { get; private set; }

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// Each call replaces the earlier root, and a child that is not a PanelElement leaves
			// RootPanel null.
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			Parent?.NotifyLayoutLoaded(this);
		}
	}
}
