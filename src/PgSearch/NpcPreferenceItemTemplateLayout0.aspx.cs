/*
 * Renders a layout component that puts its page body above a list view with two grid columns, Name
 * and Value, each naming a cell template and a sort command. The list's items come from a
 * converter binding, and items cannot be selected. OnInitialized gets the data context from
 * BindingTree before the first render. The parent, if SetParent supplied one, is attached once
 * after that render. Child elements report back through AddChild and NotifyChildLoaded, and the
 * instance cascades itself to its descendants.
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
	public class NpcPreferenceItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// Blazor runs OnInitialized before the first BuildRenderTree call, so DataContext is
			// set before any binding below is rendered.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out object outDataContext);
			this.DataContext = outDataContext;

			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) => this.Parent = parent;

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			// firstRender is true only after the first render, so the parent is told about this
			// layout once; with no parent set, nothing happens.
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
			// Each call replaces RootPanel, and a child that is not a PanelElement sets it to null
			// through the as cast.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// Any child's load is forwarded as the whole layout having loaded; without a parent
			// the call does nothing.
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// The cascading value passes this instance to descendants that declare a cascading
			// parameter of this type.
			builder.OpenComponent<CascadingValue<NpcPreferenceItemTemplateLayout0>>(0);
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
			builder.AddAttribute(9, "Id", 151);
			builder.AddAttribute(10, "Margin", "5,5,5,5");
			builder.AddAttribute(11, "MaxWidth", 600d);
			builder.AddAttribute(12, "MaxHeight", 300d);
			builder.AddAttribute(13, "GridViewColumns", (RenderFragment)BuildGridViewColumns);
			// Sequence 23 follows 13 because BuildGridViewColumns uses 14 to 22, which keeps
			// sequence numbers unique across this class's fragments so Blazor's diff can match
			// frames between renders.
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
