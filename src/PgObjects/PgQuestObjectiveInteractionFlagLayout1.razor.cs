/*
 * Razor layout that gets its data context from BindingTree on initialization, attaches itself to
 * its parent after the first render, and keeps the child it is given as its root panel.
 * Child-loaded notices go on to the parent.
 */
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
	public partial class PgQuestObjectiveInteractionFlagLayout1 : ILayout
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
				// Runs only on the first render, so if SetParent has not been called by then, the
				// layout is never attached.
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
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			Parent?.NotifyLayoutLoaded(this);
		}
	}
}
