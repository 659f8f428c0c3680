/*
 * Renders a Blazor layout that mirrors a WPF view of the pages linking to the current one. First
 * the component's Body is emitted, then a dock panel with a separator on top and a grid filling
 * the rest. The grid holds a bold "no pages" message and a stack with a header and a two-column
 * table with one row per entry of LinkCategories. Visibility and item sources are passed as
 * binding strings over LinkList. OnInitialized fetches the DataContext, and after the first render
 * the layout registers with its Parent. Parent is then told when a child finishes loading.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Wpf = WpfLayout.Blazor;
using Controls = System.Windows.Controls;
namespace PgSearch
{
	public class LinkListTemplateLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
	{
		/// <summary>
		/// Each entry becomes one table row in array order, with its Title in the left column and
		/// its Selector used as ConverterParameter. The row index also fixes the element Ids, so
		/// reordering entries changes which Ids each category gets.
		/// </summary>
		private static readonly (string Title, string Selector)[] LinkCategories = new[]
		{
			("Abilities:", "A"),
			("Attributes:", "T"),
			("Goals:", "D"),
			("Effects:", "E"),
			("Items:", "I"),
			("Lore Books:", "L"),
			("NPC:", "N"),
			("Player Titles:", "P"),
			("Powers:", "W"),
			("Quests:", "Q"),
			("Recipes:", "R"),
			("Skills:", "S"),
			("Storage Vaults:", "V"),
		};

		protected override void OnInitialized()
		{
			// InitLayout supplies the data context through an out parameter, and it is stored
			// before base initialization runs.
			object dataContext; WpfLayout.Blazor.BindingTree.InitLayout(this, out dataContext); DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) { Parent = parent; }
		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// Guarded by firstRender so the parent receives SetAttachedLayout once, after the
			// first render, and not on later re-renders.
			if (firstRender) { Parent?.SetAttachedLayout(this); }
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
		/// <summary>
		/// Lookup by name always fails here, returning false with a null child.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) { child = null; return false; }
		/// <summary>
		/// The `as` cast leaves RootPanel null when the added child is not a PanelElement.
		/// </summary>
		public void AddChild(System.Windows.FrameworkElement child) { RootPanel = child as WpfLayout.Blazor.PanelElement; }
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Cascading this instance lets components inside the tree receive the layout object
			// itself.
			builder.OpenComponent<CascadingValue<LinkListTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				content.AddContent(3, Body);
				content.AddMarkupContent(4, "\r\n\r\n");
				content.OpenComponent<Controls.DockPanelElement>(5);
				// The Ids 65 through 71 are fixed literals, and the category cells continue the
				// numbering from 72 upward.
				content.AddAttribute(6, "Id", 65);
				content.AddAttribute(7, "ChildContent", (RenderFragment)BuildDockPanel);
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private void BuildDockPanel(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Wpf.DockPanelContent>(0);
			builder.AddAttribute(1, "Dock", "Top");
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(top =>
			{
				top.OpenComponent<Wpf.DockPanelContainer>(3);
				top.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
				{
					container.OpenComponent<Controls.Separator>(5);
					container.AddAttribute(6, "Orientation", Wpf.Orientation.Horizontal);
					container.AddAttribute(7, "Id", 66);
					container.CloseComponent();
				}));
				top.CloseComponent();

				// Dock "None" combined with IsLast on the container lets the grid take the space
				// left below the separator.
				top.OpenComponent<Wpf.DockPanelContent>(8);
				top.AddAttribute(9, "Dock", "None");
				top.AddAttribute(10, "ChildContent", (RenderFragment)(rest =>
				{
					rest.OpenComponent<Wpf.DockPanelContainer>(11);
					rest.AddAttribute(12, "IsLast", true);
					rest.AddAttribute(13, "ChildContent", (RenderFragment)(container =>
					{
						container.OpenComponent<Controls.GridElement>(14);
						container.AddAttribute(15, "Id", 67);
						container.AddAttribute(16, "Margin", "0,5,0,10");
						container.AddAttribute(17, "Content", (RenderFragment)BuildMainGrid);
						container.CloseComponent();
					}));
					rest.CloseComponent();
				}));
				top.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private void BuildMainGrid(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Wpf.GridContent>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<Controls.TextBlock>(2);
				cell.AddAttribute(3, "Text", "There are no pages with links to here");
				cell.AddAttribute(4, "FontWeight", "Bold");
				cell.AddAttribute(5, "Id", 68);
				// This binding and the one on the stack panel below share Path and Converter and
				// differ only in ConverterParameter.
				cell.AddAttribute(6, "VisibilityBinding", "{Binding Path=LinkList, Converter=convZeroToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
				cell.AddAttribute(7, "HorizontalAlignment", Wpf.HorizontalAlignment.Center);
				cell.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<Wpf.GridContent>(8);
			builder.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<Controls.StackPanelElement>(10);
				cell.AddAttribute(11, "Id", 69);
				cell.AddAttribute(12, "VisibilityBinding", "{Binding Path=LinkList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
				cell.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
				{
					stack.OpenComponent<Wpf.StackPanelContent>(14);
					stack.AddAttribute(15, "ChildContent", (RenderFragment)(item =>
					{
						item.OpenComponent<Controls.TextBlock>(16);
						item.AddAttribute(17, "Text", "The following pages link here");
						item.AddAttribute(18, "FontWeight", "Bold");
						item.AddAttribute(19, "Id", 70);
						item.AddAttribute(20, "HorizontalAlignment", Wpf.HorizontalAlignment.Center);
						item.CloseComponent();
					}));
					stack.CloseComponent();

					stack.OpenComponent<Wpf.StackPanelContent>(21);
					stack.AddAttribute(22, "ChildContent", (RenderFragment)(item =>
					{
						item.OpenComponent<Controls.GridElement>(23);
						item.AddAttribute(24, "Id", 71);
						// Column and row definitions come from separate fragments, and the cells
						// from BuildLinkCategories are placed by their Row and Column attributes.
						item.AddAttribute(25, "ColumnDefinitions", (RenderFragment)BuildLinkColumns);
						item.AddAttribute(26, "RowDefinitions", (RenderFragment)BuildLinkRows);
						item.AddAttribute(27, "Content", (RenderFragment)BuildLinkCategories);
						item.CloseComponent();
					}));
					stack.CloseComponent();
				}));
				cell.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// The first column sizes to its content for the titles, and the second takes the remaining
		/// width for the links.
		/// </summary>
		private static void BuildLinkColumns(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Wpf.ColumnDefinition>(0);
			builder.AddAttribute(1, "Width", "Auto");
			builder.CloseComponent();
			builder.OpenComponent<Wpf.ColumnDefinition>(2);
			builder.AddAttribute(3, "Width", "1*");
			builder.CloseComponent();
		}

		/// <summary>
		/// Emits one Auto-height row per category, so the number of rows matches the row indexes
		/// that AddLinkCategory assigns.
		/// </summary>
		private static void BuildLinkRows(RenderTreeBuilder builder)
		{
			for (int i = 0; i < LinkCategories.Length; i++)
			{
				builder.OpenComponent<Wpf.RowDefinition>(0);
				builder.AddAttribute(1, "Height", "Auto");
				builder.CloseComponent();
			}
		}

		private static void BuildLinkCategories(RenderTreeBuilder builder)
		{
			for (int row = 0; row < LinkCategories.Length; row++)
				AddLinkCategory(builder, row, LinkCategories[row].Title, LinkCategories[row].Selector);
		}

		private static void AddLinkCategory(RenderTreeBuilder builder, int row, string title, string selector)
		{
			// Doubled braces in the interpolated string produce literal braces. For selector "A"
			// the result is {Binding Path=LinkList, Converter=convLinkSelectorToVisibility,
			// ConverterParameter=A}.
			string visibility = $"{{Binding Path=LinkList, Converter=convLinkSelectorToVisibility, ConverterParameter={selector}}}";
			string itemsSource = $"{{Binding Path=LinkList, Converter=convLinkSelector, ConverterParameter={selector}}}";

			// The region keyed by row restarts sequence numbering, so every call can reuse
			// sequence numbers 0 to 23 without clashing between rows.
			builder.OpenRegion(row);

			builder.OpenComponent<Wpf.GridContent>(0);
			builder.AddAttribute(1, "Column", 0);
			builder.AddAttribute(2, "Row", row);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(cell =>
			{
				cell.OpenComponent<Controls.TextBlock>(4);
				cell.AddAttribute(5, "Text", title);
				cell.AddAttribute(6, "TextAlignment", Wpf.TextAlignment.Right);
				// Each row takes two consecutive Ids: even for the title and odd for the list. Row
				// 0 gets 72 and 73, and row 12, the last of the 13 entries, gets 96 and 97.
				cell.AddAttribute(7, "Id", 72 + row * 2);
				cell.AddAttribute(8, "VisibilityBinding", visibility);
				cell.AddAttribute(9, "Margin", "0,10,0,0");
				cell.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<Wpf.GridContent>(10);
			builder.AddAttribute(11, "Column", 1);
			builder.AddAttribute(12, "Row", row);
			builder.AddAttribute(13, "ChildContent", (RenderFragment)(cell =>
			{
				// The links flow horizontally and wrap, and each item's template is picked by
				// selNextOrLastLink.
				cell.OpenComponent<Controls.ItemsControlElement<object>>(14);
				cell.AddAttribute(15, "ItemsSourceBinding", itemsSource);
				cell.AddAttribute(16, "ItemTemplateSelector", "selNextOrLastLink");
				cell.AddAttribute(17, "PanelOrientation", Wpf.Orientation.Horizontal);
				cell.AddAttribute(18, "PanelWrap", true);
				cell.AddAttribute(19, "Id", 73 + row * 2);
				// The title and the list share the same visibility binding, so a category's two
				// cells are governed together.
				cell.AddAttribute(20, "VisibilityBinding", visibility);
				cell.AddAttribute(21, "Margin", "5,10,0,0");
				cell.AddAttribute(22, "ChildContent", (RenderFragment)(items =>
				{
					items.OpenComponent<Wpf.ItemsControlContent<object>>(23);
					items.CloseComponent();
				}));
				cell.CloseComponent();
			}));
			builder.CloseComponent();

			builder.CloseRegion();
		}
	}
}
