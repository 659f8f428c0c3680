/*
 * Builds a layout that shows the selected search result inside a scroll viewer, as a Blazor tree
 * of WPF-style elements. Beside it are texts for an empty search and for no search yet.
 * OnInitialized takes the data context from BindingTree.InitLayout, rendering captures the scroll
 * viewer into viewSelectedResult, and after the first render the layout attaches itself to its
 * parent. FindChildByName exposes the viewer by name, AddChild keeps the root panel and
 * NotifyChildLoaded forwards load notices upward.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
  public class SelectedResultTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
		/// <summary>
		/// Null until the reference capture in RenderSelectedResultView runs during the first
		/// render.
		/// </summary>
		public ScrollViewerElement viewSelectedResult;

		protected override void OnInitialized()
		{
			// The data context is stored before the base call, so it is set before any render.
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

			// Attaching only on the first render tells the parent once per instance; with no
			// parent set nothing happens.
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		/// <summary>
		/// Returns false for any other name, and also for "viewSelectedResult" while the viewer is
		/// still null.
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
			// Each call overwrites RootPanel; a child that is not a PanelElement leaves it null.
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// Whatever child loaded, the parent is told that this layout loaded.
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// The CascadingValue makes this instance available to descendants as a cascading
			// parameter.
			builder.OpenComponent<CascadingValue<SelectedResultTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				content.AddContent(3, Body);
				content.AddMarkupContent(4, "\r\n\r\n");
				content.OpenComponent<GridElement>(5);
				content.AddAttribute(6, "Id", 381);
				content.AddAttribute(7, "Content", (RenderFragment)RenderGridCells);
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Sequence numbers resume at 20 because RenderSelectedResultView uses 10 to 19; they must
		/// stay fixed between renders for diffing to match frames.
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
				cell.AddAttribute(26, "Id", 384);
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
				cell.AddAttribute(37, "Id", 385);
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
			cell.AddAttribute(12, "Id", 382);
			cell.AddAttribute(13, "ChildContent", (RenderFragment)(viewer =>
			{
				viewer.OpenComponent<ScrollViewerContent>(14);
				viewer.AddAttribute(15, "ChildContent", (RenderFragment)(content =>
				{
					content.OpenComponent<ContentControl>(16);
					// The selected result passes through the converter named
					// convPgObjectPassthrough before it becomes the control's content.
					content.AddAttribute(17, "ContentBinding", "{Binding Path=SelectedResult, Converter=convPgObjectPassthrough}");
					content.AddAttribute(18, "Id", 383);
					content.CloseComponent();
				}));
				viewer.CloseComponent();
			}));
			// Stores the viewer once the renderer creates it, for later lookup by FindChildByName.
			cell.AddComponentReferenceCapture(19, value => viewSelectedResult = (ScrollViewerElement)value);
			cell.CloseComponent();
		}
  }
}
