/*
 * Renders a layout component whose page body is followed by a hyperlink showing the bound item's
 * ObjectName. The link passes the whole item to NavigateLinkCommand as its parameter. The data
 * context comes from BindingTree in OnInitialized, the parent is attached once after the first
 * render, and child loads are forwarded to it.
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
	public class PreferenceItemNameTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
				// firstRender is true only once, so the parent is told about this layout a single
				// time, and not at all if SetParent was never called.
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
			// Overwritten on each call; a child that is not a PanelElement turns RootPanel null
			// through the as cast.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PreferenceItemNameTemplateLayout1>>(0);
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
			// With no path, the binding yields the data context itself, so the whole item becomes
			// the command parameter.
			builder.AddAttribute(7, "CommandParameterBinding", "{Binding}");
			// OneWay keeps updates flowing from ObjectName to the text and never back.
			builder.AddAttribute(8, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
			builder.AddAttribute(9, "NavigateUri", "unused");
			builder.AddAttribute(10, "Id", 280);
			builder.AddAttribute(11, "MinWidth", 300d);
			builder.CloseComponent();
		}
	}
}
