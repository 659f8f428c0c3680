/*
 * Builds a layout that lists search results as a Blazor tree of WPF-style elements. It shows a
 * grid with three cells: a list of PgObject results with a notice for too many results, a text for
 * an empty search, and a text for no search yet, each driven by a binding to the data context.
 * OnInitialized takes that data context from BindingTree.InitLayout. Rendering captures the list
 * box into listSearchResult, and after the first render the layout attaches itself to its parent.
 * FindChildByName exposes the list by name, AddChild records the root panel and NotifyChildLoaded
 * passes load notices up to the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using PgObjects;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch
{
  public class SearchResultTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
		/// <summary>
		/// Filled by the reference capture in RenderResultList while rendering, so it is null
		/// before the first render; FindChildByName checks for that.
		/// </summary>
		public ListBox listSearchResult;

		protected override void OnInitialized()
		{
			// The data context arrives through the out parameter and is stored before the base
			// call, so it is already set before any render happens.
			BindingTree.InitLayout(this, out object dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		/// <summary>
		/// Parent stays null until this is called; every upward call uses ?., so a layout with no
		/// parent simply skips them.
		/// </summary>
		public void SetParent(ILayoutParent parent)
		{
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			// Attaching only on the first render tells the parent once per instance, after the
			// list box reference has been captured.
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		/// <summary>
		/// Only one name is known, and even that one fails until the list exists: a lookup of
		/// "listSearchResult" before the first render gives child null and false.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			if (name == "listSearchResult")
			{
				child = listSearchResult;
				return child != null;
			}

			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// Each call replaces the earlier value, and a child that is not a PanelElement sets
			// RootPanel to null, so only the last child added counts.
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// The child argument is ignored; every child load is reported to the parent as a load
			// of this whole layout.
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Wrapping the tree in a CascadingValue of this instance lets any descendant receive
			// the layout as a cascading parameter of type SearchResultTemplateLayout1.
			builder.OpenComponent<CascadingValue<SearchResultTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				content.AddContent(3, Body);
				content.AddMarkupContent(4, "\r\n\r\n");
				content.OpenComponent<GridElement>(5);
				content.AddAttribute(6, "Id", 374);
				content.AddAttribute(7, "Content", (RenderFragment)RenderGridCells);
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Sequence numbers here jump from 9 to 52 because RenderResultPanel and its helpers use 10
		/// to 51; each literal must stay fixed between renders so Blazor's diffing can match
		/// frames.
		/// </summary>
		private void RenderGridCells(RenderTreeBuilder grid)
		{
			grid.OpenComponent<GridContent>(8);
			grid.AddAttribute(9, "ChildContent", (RenderFragment)RenderResultPanel);
			grid.CloseComponent();

			grid.AddMarkupContent(52, "\r\n        ");
			grid.OpenComponent<GridContent>(53);
			grid.AddAttribute(54, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<CustomControls.HtmlTextBlock>(55);
				cell.AddAttribute(56, "TextBinding", "{Binding Path=SearchYieldedNoResult}");
				cell.AddAttribute(57, "TextWrap", true);
				cell.AddAttribute(58, "Id", 379);
				// Bindings are held as strings in WPF binding syntax; the named converter and its
				// resource parameter decide how IsSearchEmpty becomes a visibility.
				cell.AddAttribute(59, "VisibilityBinding", "{Binding Path=IsSearchEmpty, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
				cell.AddAttribute(60, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
				cell.AddAttribute(61, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
				cell.AddAttribute(62, "Margin", "10,0,10,0");
				cell.CloseComponent();
			}));
			grid.CloseComponent();

			grid.AddMarkupContent(63, "\r\n        ");
			grid.OpenComponent<GridContent>(64);
			grid.AddAttribute(65, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<TextBlock>(66);
				cell.AddAttribute(67, "Text", "No search performed yet");
				cell.AddAttribute(68, "TextWrap", true);
				cell.AddAttribute(69, "Id", 380);
				cell.AddAttribute(70, "VisibilityBinding", "{Binding Path=IsSearchInitialized, Converter=convBooleanToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
				cell.AddAttribute(71, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
				cell.AddAttribute(72, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
				cell.CloseComponent();
			}));
			grid.CloseComponent();
		}

		private void RenderResultPanel(RenderTreeBuilder cell)
		{
			cell.OpenComponent<DockPanelElement>(10);
			cell.AddAttribute(11, "Id", 375);
			cell.AddAttribute(12, "ChildContent", (RenderFragment)(dock =>
			{
				dock.OpenComponent<DockPanelContent>(13);
				dock.AddAttribute(14, "Dock", "Bottom");
				dock.AddAttribute(15, "ChildContent", (RenderFragment)RenderDockItems);
				dock.CloseComponent();
			}));
			cell.CloseComponent();
		}

		/// <summary>
		/// Two dock items are emitted: the too-many-results notice first, then a container marked
		/// IsLast that holds the result list.
		/// </summary>
		private void RenderDockItems(RenderTreeBuilder items)
		{
			items.OpenComponent<DockPanelContainer>(16);
			items.AddAttribute(17, "ChildContent", (RenderFragment)RenderTooManyResultsNotice);
			items.CloseComponent();

			items.AddMarkupContent(34, "\r\n                    ");
			items.OpenComponent<DockPanelContent>(35);
			items.AddAttribute(36, "Dock", "None");
			items.AddAttribute(37, "ChildContent", (RenderFragment)(fill =>
			{
				fill.OpenComponent<DockPanelContainer>(38);
				fill.AddAttribute(39, "IsLast", true);
				fill.AddAttribute(40, "ChildContent", (RenderFragment)RenderResultList);
				fill.CloseComponent();
			}));
			items.CloseComponent();
		}

		private void RenderTooManyResultsNotice(RenderTreeBuilder container)
		{
			container.OpenComponent<BorderElement>(18);
			container.AddAttribute(19, "BorderBrushColor", "#FF0000FF");
			container.AddAttribute(20, "BorderThickness", "2,2,2,2");
			container.AddAttribute(21, "Id", 376);
			container.AddAttribute(22, "VisibilityBinding", "{Binding Path=SearchHasTooManyResults, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
			// Collapsed is given as the fallback visibility for the notice, beside the binding on
			// SearchHasTooManyResults.
			container.AddAttribute(23, "VisibilityFallbackValue", System.Windows.Visibility.Collapsed);
			container.AddAttribute(24, "Margin", "0,10,0,0");
			container.AddAttribute(25, "ChildContent", (RenderFragment)(border =>
			{
				border.OpenComponent<BorderContent>(26);
				border.AddAttribute(27, "ChildContent", (RenderFragment)(text =>
				{
					text.OpenComponent<TextBlock>(28);
					text.AddAttribute(29, "Text", "Your search has too many results to display");
					text.AddAttribute(30, "FontWeight", "Bold");
					text.AddAttribute(31, "TextWrap", true);
					text.AddAttribute(32, "Id", 377);
					text.AddAttribute(33, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
					text.CloseComponent();
				}));
				border.CloseComponent();
			}));
			container.CloseComponent();
		}

		/// <summary>
		/// The list is typed to PgObject. Items come from SearchResultList, and the selection index
		/// is bound to SearchResultSelectedIndex. The item template is chosen by the selector key
		/// rather than set inline.
		/// </summary>
		private void RenderResultList(RenderTreeBuilder container)
		{
			container.OpenComponent<ListBoxElement<PgObject>>(41);
			container.AddAttribute(42, "ItemsSourceBinding", "{Binding Path=SearchResultList}");
			container.AddAttribute(43, "SelectedIndexBinding", "{Binding Path=SearchResultSelectedIndex}");
			container.AddAttribute(44, "ItemTemplateSelector", "selSearchResultFirstObjectTemplate");
			container.AddAttribute(45, "BorderThickness", "0,0,0,0");
			container.AddAttribute(46, "HorizontalScrollBarVisibility", WpfLayout.Blazor.ScrollBarVisibility.Disabled);
			container.AddAttribute(47, "EnableEvents", true);
			container.AddAttribute(48, "Id", 378);
			container.AddAttribute(49, "ChildContent", (RenderFragment)(list =>
			{
				list.OpenComponent<ListBoxContent<PgObject>>(50);
				list.CloseComponent();
			}));
			// Runs when the renderer creates the list box, storing it for FindChildByName.
			container.AddComponentReferenceCapture(51, value => listSearchResult = (ListBoxElement<PgObject>)value);
			container.CloseComponent();
		}
  }
}
