/*
 * Renders a layout component that puts its page body above a non-selectable list view, fed by a
 * converter binding, with sortable Name and Value grid columns. BindingTree supplies the data
 * context in OnInitialized before the first render. The parent, if SetParent supplied one, is
 * attached once after that render. Children report back through AddChild and NotifyChildLoaded,
 * and the instance cascades itself to its descendants.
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
	public class NpcPreferenceItemTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// OnInitialized runs before the first BuildRenderTree call, so the bindings rendered
			// below already have their data context.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out object outDataContext);
			this.DataContext = outDataContext;

			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) => this.Parent = parent;

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			// This runs only after the first render, so SetAttachedLayout is called once, and only
			// if SetParent ran earlier.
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
			// Each call overwrites RootPanel, and a non-PanelElement child leaves it null because
			// of the as cast.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// The child argument is ignored; any child load is reported to the parent as this
			// layout having loaded.
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Cascading this instance lets descendants with a cascading parameter of this type
			// reach it.
			builder.OpenComponent<CascadingValue<NpcPreferenceItemTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
			builder.CloseComponent();
		}

		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<ListViewElement<object>>(5);
			builder.AddAttribute(6, "ItemsSourceBinding", "{Binding Converter=convNpcPreferenceToItemList}");
			builder.AddAttribute(7, "IsSelectable", false);
			builder.AddAttribute(8, "BackgroundColor", "#FFFFFFFF");
			builder.AddAttribute(9, "Id", 152);
			builder.AddAttribute(10, "Margin", "5,5,5,5");
			builder.AddAttribute(11, "MaxWidth", 600d);
			builder.AddAttribute(12, "MaxHeight", 300d);
			builder.AddAttribute(13, "GridViewColumns", (RenderFragment)BuildGridViewColumns);
			// Sequence 23 comes after 13 because 14 to 22 are taken by BuildGridViewColumns, and
			// the numbers must stay unique across the fragments for Blazor's diffing.
			builder.AddAttribute(23, "Content", (RenderFragment)BuildListViewContent);
			builder.CloseComponent();
		}

		private void BuildGridViewColumns(RenderTreeBuilder builder)
		{
			builder.OpenComponent<GridViewColumn>(14);
			builder.AddAttribute(15, "Header", "Name");
			builder.AddAttribute(16, "CellTemplate", "PreferenceItemTemplate");
			builder.AddAttribute(17, "Command", "SortByNameCommand");
			builder.CloseComponent();
			builder.AddMarkupContent(18, "\r\n        ");
			builder.OpenComponent<GridViewColumn>(19);
			builder.AddAttribute(20, "Header", "Value");
			builder.AddAttribute(21, "CellTemplate", "PreferenceValueTemplate");
			builder.AddAttribute(22, "Command", "SortByValueCommand");
			builder.CloseComponent();
		}

		private void BuildListViewContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<ListViewContent<object>>(24);
			builder.CloseComponent();
		}
	}
}
