/*
 * Renders the selected search result in a scroll viewer, with bound texts for an empty search and
 * for a search not yet run, as a Blazor tree of WPF-style elements. OnInitialized fetches the data
 * context through BindingTree.InitLayout. The first render captures the viewer into
 * viewSelectedResult and then registers this layout with its parent. FindChildByName returns the
 * viewer by name, AddChild records the root panel and NotifyChildLoaded reports loads to the
 * parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
  public class SelectedResultTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
		/// <summary>
		/// Stays null until RenderSelectedResultView's reference capture runs.
		/// </summary>
		public ScrollViewerElement viewSelectedResult;

		protected override void OnInitialized()
		{
			// Storing the data context before the base call means it exists before rendering
			// starts.
			BindingTree.InitLayout(this, out object dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent)
		{
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			// Runs only once per instance, and is skipped when SetParent was never called.
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		/// <summary>
		/// A lookup before the first render, or for any other name, yields null and false.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			if (name == "viewSelectedResult")
			{
				child = viewSelectedResult;
				return child != null;
			}

			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// The last child added wins; a non-panel child clears RootPanel to null.
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// The child is not inspected; each notice is sent upward as a load of the layout.
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Descendants can take this instance as a cascading parameter of type
			// SelectedResultTemplateLayout1.
			builder.OpenComponent<CascadingValue<SelectedResultTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				content.AddContent(3, Body);
				content.AddMarkupContent(4, "\r\n\r\n");
				content.OpenComponent<GridElement>(5);
				content.AddAttribute(6, "Id", 386);
				content.AddAttribute(7, "Content", (RenderFragment)RenderGridCells);
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Numbering skips 10 to 19, which RenderSelectedResultView uses; keep each sequence
		/// literal unchanged so diffing between renders stays stable.
		/// </summary>
		private void RenderGridCells(RenderTreeBuilder grid)
		{
			grid.OpenComponent<GridContent>(8);
			grid.AddAttribute(9, "ChildContent", (RenderFragment)RenderSelectedResultView);
			grid.CloseComponent();

			grid.AddMarkupContent(20, "\r\n        ");
			grid.OpenComponent<GridContent>(21);
			grid.AddAttribute(22, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<CustomControls.HtmlTextBlock>(23);
				cell.AddAttribute(24, "TextBinding", "{Binding Path=SearchYieldedNoResult}");
				cell.AddAttribute(25, "TextWrap", true);
				cell.AddAttribute(26, "Id", 389);
				cell.AddAttribute(27, "VisibilityBinding", "{Binding Path=IsSearchEmpty, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
				cell.AddAttribute(28, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
				cell.AddAttribute(29, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
				cell.AddAttribute(30, "Margin", "10,10,10,10");
				cell.CloseComponent();
			}));
			grid.CloseComponent();

			grid.AddMarkupContent(31, "\r\n        ");
			grid.OpenComponent<GridContent>(32);
			grid.AddAttribute(33, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<TextBlock>(34);
				cell.AddAttribute(35, "Text", "No search performed yet");
				cell.AddAttribute(36, "TextWrap", true);
				cell.AddAttribute(37, "Id", 390);
				cell.AddAttribute(38, "VisibilityBinding", "{Binding Path=IsSearchInitialized, Converter=convBooleanToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
				cell.AddAttribute(39, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
				cell.AddAttribute(40, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
				cell.AddAttribute(41, "Margin", "10,10,10,10");
				cell.CloseComponent();
			}));
			grid.CloseComponent();
		}

		private void RenderSelectedResultView(RenderTreeBuilder cell)
		{
			cell.OpenComponent<ScrollViewerElement>(10);
			cell.AddAttribute(11, "EnableEvents", true);
			cell.AddAttribute(12, "Id", 387);
			cell.AddAttribute(13, "ChildContent", (RenderFragment)(viewer =>
			{
				viewer.OpenComponent<ScrollViewerContent>(14);
				viewer.AddAttribute(15, "ChildContent", (RenderFragment)(content =>
				{
					content.OpenComponent<ContentControl>(16);
					// The binding string names the converter convPgObjectPassthrough, applied to
					// SelectedResult before display.
					content.AddAttribute(17, "ContentBinding", "{Binding Path=SelectedResult, Converter=convPgObjectPassthrough}");
					content.AddAttribute(18, "Id", 388);
					content.CloseComponent();
				}));
				viewer.CloseComponent();
			}));
			// Keeps the viewer the renderer created so FindChildByName can return it.
			cell.AddComponentReferenceCapture(19, value => viewSelectedResult = (ScrollViewerElement)value);
			cell.CloseComponent();
		}
  }
}
