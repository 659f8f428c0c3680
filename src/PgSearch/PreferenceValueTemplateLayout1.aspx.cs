/*
 * Renders a layout component that shows its page body followed by a text block bound to the item's
 * Value, with a minimum width of 100. The data context comes from BindingTree before the first
 * render, the parent is attached once after that render, and child loads are reported to the
 * parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

#pragma warning disable 1591

namespace PgSearch
{
	public class PreferenceValueTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			WpfLayout.Blazor.BindingTree.InitLayout(this, out object outDataContext);
			this.DataContext = outDataContext;

			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) => this.Parent = parent;

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			if (firstRender)
			{
				// Reached only on the first render, so the parent receives this layout once; a
				// null Parent skips it.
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
			// Overwritten on every call, and set to null by the as cast when the child is not a
			// PanelElement.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PreferenceValueTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
			builder.CloseComponent();
		}

		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<TextBlock>(5);
			// The plain path binding applies no converter, so Value is displayed directly.
			builder.AddAttribute(6, "TextBinding", "{Binding Path=Value}");
			builder.AddAttribute(7, "Id", 284);
			builder.AddAttribute(8, "MinWidth", 100d);
			builder.CloseComponent();
		}
	}
}
