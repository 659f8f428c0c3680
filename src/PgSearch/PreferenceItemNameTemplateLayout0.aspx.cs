/*
 * Renders a layout component whose page body is followed by a hyperlink. The link shows the bound
 * item's ObjectName and gives NavigateLinkCommand the whole item as its parameter. BindingTree
 * supplies the data context in OnInitialized, the parent is attached once after the first render,
 * and child loads are forwarded to the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

#pragma warning disable 1591

namespace PgSearch
{
	public class PreferenceItemNameTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
				// This runs on the first render only, so the parent receives this layout once;
				// with a null Parent it is skipped.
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
			// Each call replaces RootPanel, and the as cast stores null for a child that is not a
			// PanelElement.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PreferenceItemNameTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
			builder.CloseComponent();
		}

		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<Hyperlink>(5);
			builder.AddAttribute(6, "Command", "NavigateLinkCommand");
			// {Binding} with no path binds to the data context itself, so the command receives the
			// entire item rather than one of its properties.
			builder.AddAttribute(7, "CommandParameterBinding", "{Binding}");
			// OneWay moves ObjectName from the item to the link text only; edits never flow back.
			builder.AddAttribute(8, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
			builder.AddAttribute(9, "NavigateUri", "unused");
			builder.AddAttribute(10, "Id", 279);
			builder.AddAttribute(11, "MinWidth", 300d);
			builder.CloseComponent();
		}
	}
}
