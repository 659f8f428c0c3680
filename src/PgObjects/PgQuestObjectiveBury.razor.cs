/*
 * Two layout components with identical code. Each takes a data context from the binding tree when
 * initialized and registers itself with its parent after the first render. It keeps the panel
 * child added to it as its root and passes child-load notices up to the parent. A null parent
 * turns registration and notices into no-ops.
 */
namespace PgObjects
{
	using Microsoft.AspNetCore.Components;
	using System.Windows;
	using System.Windows.Controls;
	using WpfLayout.Blazor;

	public partial class PgQuestObjectiveBuryLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			BindingTree.InitLayout(this, out object dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent)
		{
			this.Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// Registration with the parent happens only on the first render.
			if (firstRender)
			{
				this.Parent?.SetAttachedLayout(this);
			}
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			// Lookup by name never succeeds: the child is always null and the result false.
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// A non-panel child leaves RootPanel null, and each call overwrites the previous
			// value.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}
	}

	public partial class PgQuestObjectiveBuryLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			BindingTree.InitLayout(this, out object dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent)
		{
			this.Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			if (firstRender)
			{
				this.Parent?.SetAttachedLayout(this);
			}
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// Any child loading is reported upward as this whole layout having loaded.
			this.Parent?.NotifyLayoutLoaded(this);
		}
	}
}
