/*
 * Razor layout that gets its data context from BindingTree when initialized and attaches itself to
 * its parent after the first render. It stores the given child as its root panel and reports
 * loading upward.
 */
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
	public partial class PgQuestObjectiveKillEliteLayout1 : ILayout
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

		/// <summary>
		/// Lookup by name always fails: child comes back null and the result is false for any name.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			Parent?.NotifyLayoutLoaded(this);
		}
	}
}
