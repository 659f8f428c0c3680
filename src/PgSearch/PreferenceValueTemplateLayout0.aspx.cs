/*
 * Renders a layout component that shows its page body followed by a text block. The text block is
 * bound to the item's Value and has a minimum width of 100. BindingTree supplies the data context
 * in OnInitialized before the first render, the parent is attached once after that render, and
 * child load notifications are forwarded to the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

#pragma warning disable 1591

namespace PgSearch
{
	public class PreferenceValueTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
				// firstRender is true only once, so the parent is attached a single time, and not
				// at all without an earlier SetParent call.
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
			// Each call replaces RootPanel, and a child that is not a PanelElement leaves it null
			// through the as cast.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PreferenceValueTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
			builder.CloseComponent();
		}

		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<TextBlock>(5);
			// No converter is named, so the text block shows Value as it comes from the bound
			// item.
			builder.AddAttribute(6, "TextBinding", "{Binding Path=Value}");
			builder.AddAttribute(7, "Id", 283);
			builder.AddAttribute(8, "MinWidth", 100d);
			builder.CloseComponent();
		}
	}
}
