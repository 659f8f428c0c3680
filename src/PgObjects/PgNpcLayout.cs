#pragma warning disable 1591

namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using WpfLayout.Blazor;
    using Alignment = WpfLayout.Blazor.Alignment;
    using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
    using Dimension = WpfLayout.Blazor.Dimension;
    using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
    using Orientation = WpfLayout.Blazor.Orientation;
    using RowDefinition = WpfLayout.Blazor.RowDefinition;
    using TextAlignment = WpfLayout.Blazor.TextAlignment;
    using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

	/// <summary>
	/// Acts both as the host that receives the built root element and as the parent that child
	/// elements notify, so this one instance is the link between the rendered tree and the owning
	/// data template parent.
	/// </summary>
	public class PgNpcLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		/// <summary>
		/// Stays null until AddChild runs; each later AddChild call replaces it, so only the most
		/// recent child is kept.
		/// </summary>
		public FrameworkElement Root { get; private set; } = null;
		/// <summary>
		/// Name lookup always fails here: child is set to null and false is returned for every
		/// name.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child) { child = null;  return false; }
		public void AddChild(FrameworkElement child) { Root = child; }
		public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
		/// <summary>
		/// Any child load is reported upward as this template having loaded; with no Parent set the
		/// notification is dropped.
		/// </summary>
		public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		/// <summary>
		/// Defaults to -1 when the host passes no index.
		/// </summary>
		[Parameter]
		public int HostIndex { get; set; } = -1;

		/// <summary>
		/// Rendering order matters: the cascaded value wraps everything so nested components can
		/// receive this layout, and Body is emitted before the NPC panel.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PgNpcLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				content.AddContent(0, Body);
				content.OpenComponent<DockPanel>(1);
				content.AddAttribute(2, "Id", 751);
				// Docked puts the title in a Top-docked container with a top margin of 10 and
				// nests the Filled details as the remainder, which becomes the last container and
				// takes the rest of the panel.
				content.AddAttribute(3, "ChildContent", Docked("Top", new Thickness(0, 10, 0, 0), BuildTitle, Filled(null, BuildDetails)));
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private static void BuildTitle(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanel>(0);
			builder.AddAttribute(1, "Id", 752);
			builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Stretch));
			builder.AddAttribute(3, "Margin", new Thickness(0, 10, 0, 0));
			// The outer panel centres the title horizontally; the inner panel stretches and
			// centres it vertically, docking the caption left and letting the name fill the
			// remaining width.
			builder.AddAttribute(4, "ChildContent", Filled(null, title =>
			{
				title.OpenComponent<DockPanel>(0);
				title.AddAttribute(1, "Id", 753);
				title.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
				title.AddAttribute(3, "ChildContent", Docked("Left", new Thickness(10, 0, 0, 0), BuildNpcCaption, Filled(new Thickness(10, 0, 0, 0), BuildNpcName)));
				title.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private static void BuildNpcCaption(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TextBlock>(0);
			builder.AddAttribute(1, "TextInit", "NPC:");
			builder.AddAttribute(2, "FontWeight", "Bold");
			builder.AddAttribute(3, "FontSize", 18);
			builder.AddAttribute(4, "Id", 754);
			builder.AddAttribute(5, "Margin", new Thickness(10, 0, 0, 0));
			builder.CloseComponent();
		}

		private static void BuildNpcName(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TextBlock>(0);
			// The name text is read from the data context's ObjectName property and wraps when it
			// is too long.
			builder.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
			builder.AddAttribute(2, "FontWeight", "Bold");
			builder.AddAttribute(3, "FontSize", 18);
			builder.AddAttribute(4, "TextWrap", true);
			builder.AddAttribute(5, "Id", 755);
			builder.AddAttribute(6, "Margin", new Thickness(10, 0, 0, 0));
			builder.CloseComponent();
		}

		private static void BuildDetails(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanel>(0);
			builder.AddAttribute(1, "Id", 756);
			// Summary grid docks on top with vertical margins of 10, and the link list fills
			// whatever space remains below it.
			builder.AddAttribute(2, "ChildContent", Docked("Top", new Thickness(0, 10, 0, 10), BuildSummaryGrid, Filled(null, BuildLinkList)));
			builder.CloseComponent();
		}

		private static void BuildSummaryGrid(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Grid>(0);
			builder.AddAttribute(1, "Id", 757);
			builder.AddAttribute(2, "Margin", new Thickness(0, 10, 0, 10));
			// Each width string becomes one ColumnDefinition in order, so these two strings give
			// the columns 0 and 1 that the two cells below address.
			builder.AddAttribute(3, "ColumnDefinitions", ColumnWidths("1*", "2*"));
			builder.AddAttribute(4, "Content", (RenderFragment)(cells =>
			{
				// No row is passed, so GridCell omits the Row attribute and both cells sit in the
				// grid's single row.
				cells.AddContent(0, GridCell(0, null, new Thickness(0, 0, 5, 0), BuildAreaGrid));
				cells.AddContent(1, GridCell(1, null, new Thickness(5, 0, 0, 0), BuildSourcePanel));
			}));
			builder.CloseComponent();
		}

		private static void BuildAreaGrid(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Grid>(0);
			builder.AddAttribute(1, "Id", 758);
			builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
			builder.AddAttribute(3, "Margin", new Thickness(0, 0, 5, 0));
			builder.AddAttribute(4, "ColumnDefinitions", ColumnWidths("1*", "3*"));
			// Two columns and two auto rows: caption at column 0 row 0, area name at column 1 row
			// 0, preference list at column 1 row 1; column 0 row 1 stays empty.
			builder.AddAttribute(5, "RowDefinitions", RowHeights("Auto", "Auto"));
			builder.AddAttribute(6, "Content", (RenderFragment)(cells =>
			{
				cells.AddContent(0, GridCell(0, 0, new Thickness(0, 10, 0, 0), areaCaption =>
				{
					areaCaption.OpenComponent<TextBlock>(0);
					areaCaption.AddAttribute(1, "TextInit", "Area:");
					areaCaption.AddAttribute(2, "TextWrap", true);
					areaCaption.AddAttribute(3, "TextAlignment", TextAlignment.Right);
					areaCaption.AddAttribute(4, "Id", 759);
					areaCaption.AddAttribute(5, "Margin", new Thickness(0, 10, 0, 0));
					areaCaption.CloseComponent();
				}));
				cells.AddContent(1, GridCell(1, 0, new Thickness(5, 10, 0, 0), areaName =>
				{
					areaName.OpenComponent<TextBlock>(0);
					areaName.AddAttribute(1, "TextBinding", "{Binding Path=AreaFriendlyName}");
					areaName.AddAttribute(2, "TextWrap", true);
					areaName.AddAttribute(3, "Id", 760);
					areaName.AddAttribute(4, "Margin", new Thickness(5, 10, 0, 0));
					areaName.CloseComponent();
				}));
				// Passing null as the template key leaves ItemTemplateKey unset for the preference
				// list.
				cells.AddContent(2, GridCell(1, 1, new Thickness(5, 10, 0, 0), ItemList(761, "PreferenceList", null, new Thickness(5, 10, 0, 0))));
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Four labeled sections are laid out in a wrap panel; each section hides or shows itself
		/// from its own list binding, so empty lists can drop out of the layout.
		/// </summary>
		private static void BuildSourcePanel(RenderTreeBuilder builder)
		{
			builder.OpenComponent<WrapPanel>(0);
			builder.AddAttribute(1, "Id", 762);
			builder.AddAttribute(2, "Margin", new Thickness(5, 0, 0, 0));
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(panel =>
			{
				// Id numbering is sequential per section: SourcedList(765, 766, …) makes the link
				// ids 766 to 769, so the sale list takes 770 as the next free id.
				panel.AddContent(0, LabeledSection(763, "SaleList", 764, "Sells:", SourcedList(765, 766, ItemList(770, "SaleList", "ItemSaleTemplate", null))));
				// The barter list is a grid view rather than an ItemList; with link ids 774 to 777
				// its ListView takes 778.
				panel.AddContent(1, LabeledSection(771, "BarterList", 772, "Bartering:", SourcedList(773, 774, BuildBarterList)));
				// Abilities and recipes skip the source link and share SourceTemplate, differing
				// only in their bound list and ids.
				panel.AddContent(2, LabeledSection(779, "SourceAbilityList", 780, "Give Abilities:", ItemList(781, "SourceAbilityList", "SourceTemplate", new Thickness(5, 0, 0, 0))));
				panel.AddContent(3, LabeledSection(782, "SourceRecipeList", 783, "Give Recipes:", ItemList(784, "SourceRecipeList", "SourceTemplate", new Thickness(5, 0, 0, 0))));
			}));
			builder.CloseComponent();
		}

		private static void BuildBarterList(RenderTreeBuilder builder)
		{
			builder.OpenComponent<ListViewElement<object>>(0);
			builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=BarterList}");
			builder.AddAttribute(2, "IsSelectable", false);
			builder.AddAttribute(3, "Id", 778);
			// Two columns, Give then Receive, each rendered through its own cell template key;
			// rows cannot be selected.
			builder.AddAttribute(4, "GridViewColumns", (RenderFragment)(columns =>
			{
				columns.OpenComponent<GridViewColumn>(0);
				columns.AddAttribute(1, "Header", "Give");
				columns.AddAttribute(2, "CellTemplateKey", "BarterGiveCellTemplate");
				columns.CloseComponent();
				// Sequence numbers continue from 3 because both columns are emitted into the same
				// columns fragment.
				columns.OpenComponent<GridViewColumn>(3);
				columns.AddAttribute(4, "Header", "Receive");
				columns.AddAttribute(5, "CellTemplateKey", "BarterReceiveCellTemplate");
				columns.CloseComponent();
			}));
			builder.AddAttribute(5, "Content", (RenderFragment)(content =>
			{
				content.OpenComponent<ListViewContent<object>>(0);
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private static void BuildLinkList(RenderTreeBuilder builder)
		{
			builder.OpenComponent<ContentControl>(0);
			// An empty binding path binds the whole data context, so LinkListTemplate receives the
			// NPC object itself rather than one property.
			builder.AddAttribute(1, "ContentBinding", "{Binding}");
			builder.AddAttribute(2, "ContentTemplateKey", "LinkListTemplate");
			builder.AddAttribute(3, "Id", 785);
			builder.CloseComponent();
		}

		private static RenderFragment LabeledSection(int panelId, string listName, int labelId, string label, RenderFragment list) => builder =>
		{
			builder.OpenComponent<WrapPanelContent>(0);
			builder.AddAttribute(1, "Padding", new Thickness(0, 0, 10, 0));
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(section =>
			{
				section.OpenComponent<DockPanel>(0);
				section.AddAttribute(1, "Id", panelId);
				// Visibility follows the same list path the section displays; for listName
				// "SaleList" the string becomes "{Binding Path=SaleList,
				// Converter=convZeroToObject, ConverterParameter={StaticResource
				// CollapsedVisible}}".
				section.AddAttribute(2, "VisibilityBinding", "{Binding Path=" + listName + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
				section.AddAttribute(3, "Margin", new Thickness(0, 0, 10, 0));
				// The label docks left with no padding and the list fills the rest, indented by 5.
				section.AddAttribute(4, "ChildContent", Docked("Left", null, SectionLabel(labelId, label), Filled(new Thickness(5, 0, 0, 0), list)));
				section.CloseComponent();
			}));
			builder.CloseComponent();
		};

		private static RenderFragment SectionLabel(int id, string text) => builder =>
		{
			builder.OpenComponent<TextBlock>(0);
			builder.AddAttribute(1, "TextInit", text);
			builder.AddAttribute(2, "TextAlignment", TextAlignment.Right);
			builder.AddAttribute(3, "Id", id);
			// Every section label gets the same Dimension(100, NaN), so the labels of all four
			// sections share one size.
			builder.AddAttribute(4, "Dimension", new Dimension(100, double.NaN));
			builder.CloseComponent();
		};

		/// <summary>
		/// Stacks the source link line on top of the supplied list inside one dock panel with a
		/// left margin of 5.
		/// </summary>
		private static RenderFragment SourcedList(int panelId, int linkId, RenderFragment list) => builder =>
		{
			builder.OpenComponent<DockPanel>(0);
			builder.AddAttribute(1, "Id", panelId);
			builder.AddAttribute(2, "Margin", new Thickness(5, 0, 0, 0));
			builder.AddAttribute(3, "ChildContent", Docked("Top", null, SourceLink(linkId), Filled(null, list)));
			builder.CloseComponent();
		};

		/// <summary>
		/// Uses four consecutive ids starting at firstId: the stack panel itself, then "(Source:",
		/// the hyperlink and ")". Callers must leave firstId+1 to firstId+3 free.
		/// </summary>
		private static RenderFragment SourceLink(int firstId) => builder =>
		{
			builder.OpenComponent<StackPanel>(0);
			builder.AddAttribute(1, "Orientation", Orientation.Horizontal);
			builder.AddAttribute(2, "Id", firstId);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(parts =>
			{
				parts.OpenComponent<StackPanelContent>(0);
				parts.AddAttribute(1, "ChildContent", (RenderFragment)(opening =>
				{
					opening.OpenComponent<TextBlock>(0);
					opening.AddAttribute(1, "TextInit", "(Source:");
					opening.AddAttribute(2, "Id", firstId + 1);
					opening.CloseComponent();
				}));
				parts.CloseComponent();

				// Sequence numbers 0, 2 and 5 continue across the three parts because all of them
				// are added to the same parts builder.
				parts.OpenComponent<StackPanelContent>(2);
				parts.AddAttribute(3, "Padding", new Thickness(5, 0, 0, 0));
				parts.AddAttribute(4, "ChildContent", (RenderFragment)(link =>
				{
					link.OpenComponent<Hyperlink>(0);
					link.AddAttribute(1, "CommandKey", "ExternalLinkCommand");
					link.AddAttribute(2, "TextInit", "wiki");
					// The link target is bound to WikiAddress while the click is routed through
					// the command looked up by ExternalLinkCommand.
					link.AddAttribute(3, "NavigateUriBinding", "{Binding Path=WikiAddress}");
					link.AddAttribute(4, "Id", firstId + 2);
					link.AddAttribute(5, "Margin", new Thickness(5, 0, 0, 0));
					link.CloseComponent();
				}));
				parts.CloseComponent();

				parts.OpenComponent<StackPanelContent>(5);
				parts.AddAttribute(6, "ChildContent", (RenderFragment)(closing =>
				{
					closing.OpenComponent<TextBlock>(0);
					closing.AddAttribute(1, "TextInit", ")");
					closing.AddAttribute(2, "Id", firstId + 3);
					closing.CloseComponent();
				}));
				parts.CloseComponent();
			}));
			builder.CloseComponent();
		};

		/// <summary>
		/// A null templateKey or margin leaves that attribute out entirely; the fixed sequence
		/// numbers stay the same whether or not an optional attribute is emitted.
		/// </summary>
		private static RenderFragment ItemList(int id, string listName, string templateKey, Thickness? margin) => builder =>
		{
			builder.OpenComponent<ItemsControlElement<object>>(0);
			builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=" + listName + "}");
			if (templateKey != null)
				builder.AddAttribute(2, "ItemTemplateKey", templateKey);
			builder.AddAttribute(3, "Id", id);
			if (margin.HasValue)
				builder.AddAttribute(4, "Margin", margin.Value);
			builder.AddAttribute(5, "ChildContent", (RenderFragment)(items =>
			{
				items.OpenComponent<ItemsControlContent<object>>(0);
				items.CloseComponent();
			}));
			builder.CloseComponent();
		};

		/// <summary>
		/// Column is always set; Row is only added when a value is given, as in the area grid but
		/// not in the summary grid.
		/// </summary>
		private static RenderFragment GridCell(int column, int? row, Thickness padding, RenderFragment content) => builder =>
		{
			builder.OpenComponent<GridContent>(0);
			builder.AddAttribute(1, "Column", column);
			if (row.HasValue)
				builder.AddAttribute(2, "Row", row.Value);
			builder.AddAttribute(3, "Padding", padding);
			builder.AddAttribute(4, "ChildContent", content);
			builder.CloseComponent();
		};

		/// <summary>
		/// The loop reuses sequence 0 for every column, so the count and order of the width strings
		/// alone define the columns.
		/// </summary>
		private static RenderFragment ColumnWidths(params string[] widths) => builder =>
		{
			foreach (string width in widths)
			{
				builder.OpenComponent<ColumnDefinition>(0);
				builder.AddAttribute(1, "Width", width);
				builder.CloseComponent();
			}
		};

		private static RenderFragment RowHeights(params string[] heights) => builder =>
		{
			foreach (string height in heights)
			{
				builder.OpenComponent<RowDefinition>(0);
				builder.AddAttribute(1, "Height", height);
				builder.CloseComponent();
			}
		};

		/// <summary>
		/// Produces a docked container followed by the remainder inside the same DockPanelContent,
		/// so a chain such as Docked(…, Filled(…)) nests the filling element one level deeper.
		/// </summary>
		private static RenderFragment Docked(string dock, Thickness? padding, RenderFragment content, RenderFragment remainder) => builder =>
		{
			builder.OpenComponent<DockPanelContent>(0);
			builder.AddAttribute(1, "Dock", dock);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner =>
			{
				AddContainer(inner, false, padding, content);
				// Sequence 4 follows the 0 to 3 that AddContainer uses on this same builder.
				inner.AddContent(4, remainder);
			}));
			builder.CloseComponent();
		};

		/// <summary>
		/// Dock "None" with IsLast set marks the element that fills what the docked siblings leave
		/// over.
		/// </summary>
		private static RenderFragment Filled(Thickness? padding, RenderFragment content) => builder =>
		{
			builder.OpenComponent<DockPanelContent>(0);
			builder.AddAttribute(1, "Dock", "None");
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner => AddContainer(inner, true, padding, content)));
			builder.CloseComponent();
		};

		/// <summary>
		/// IsLast and Padding are emitted only when needed; when false or null the attribute is
		/// left out rather than written with a default value.
		/// </summary>
		private static void AddContainer(RenderTreeBuilder builder, bool isLast, Thickness? padding, RenderFragment content)
		{
			builder.OpenComponent<DockPanelContainer>(0);
			if (isLast)
				builder.AddAttribute(1, "IsLast", true);
			if (padding.HasValue)
				builder.AddAttribute(2, "Padding", padding.Value);
			builder.AddAttribute(3, "ChildContent", content);
			builder.CloseComponent();
		}
	}
}

#pragma warning restore 1591
