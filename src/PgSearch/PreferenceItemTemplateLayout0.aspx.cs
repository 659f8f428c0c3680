/*
 * Renders a layout component that shows its page body followed by a content control. The control's
 * content comes from passing the item's Key through a converter with ItemObjects as the parameter.
 * That result is then displayed with the PreferenceItemNameTemplate. BindingTree supplies the data
 * context before the first render, the parent is attached once after it, and child loads are
 * reported to the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

#pragma warning disable 1591

namespace PgSearch
{
	public class PreferenceItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
				// Runs only on the first render, so SetAttachedLayout is called once, and only
				// when a parent was set beforehand.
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
			// Each call replaces RootPanel; the as cast stores null for a child that is not a
			// PanelElement.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PreferenceItemTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
			builder.CloseComponent();
		}

		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<ContentControl>(5);
			// The converter gets Key as its value and ItemObjects as its parameter, and its result
			// becomes the content shown through the template named on the next attribute.
			builder.AddAttribute(6, "ContentBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
			builder.AddAttribute(7, "ContentTemplate", "PreferenceItemNameTemplate");
			builder.AddAttribute(8, "Id", 281);
			builder.CloseComponent();
		}
	}
}
