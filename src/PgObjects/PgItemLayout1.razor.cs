/*
 * Builds a fixed item-detail view as a Blazor render tree of WPF-style layout components whose
 * attributes carry binding strings. On initialization `BindingTree.InitLayout` supplies a record
 * that is kept as `DataContext`. After the first render the component registers itself with its
 * parent, and a child's load is reported to the parent as the layout loading. The tree is a dock
 * panel with a header (icon, "Item:" caption and bound name) over a details area of two
 * side-by-side property grids and a link list. Static helpers emit each grid row as a label cell
 * in column 0 and a value cell in column 1, and small string builders assemble the binding
 * expressions.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using Orientation = WpfLayout.Blazor.Orientation;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgObjects;

public class PgItemLayout1 : LayoutComponentBase, ILayout
{
	protected override void OnInitialized()
	{
		// `InitLayout` hands the record back through the out parameter, and it is stored as
		// `DataContext` before the base initialization runs.
		BindingTree.InitLayout(this, out object? groupRecord);
		DataContext = groupRecord;
		base.OnInitialized();
	}

	public void SetParent(ILayoutParent parent)
	{
		Parent = parent;
	}

	protected override void OnAfterRender(bool firstRender)
	{
		base.OnAfterRender(firstRender);

		// Only on the first render, so the parent receives `SetAttachedLayout` once per instance
		// rather than after every re-render; with no parent set, nothing is sent.
		if (firstRender)
		{
			Parent?.SetAttachedLayout(this);
		}
	}

	public ILayoutParent? Parent { get;  private set; }

	public object? DataContext { get; private set; }

	public PanelElement? RootPanel { get; private set; }

	public bool FindChildByName(string name, out FrameworkElement child)
	{
		// No lookup is done: the method always reports no match and leaves `child` as a
		// null-forgiven null, so callers must check the return value before using `child`.
		child = null!;
		return false;
	}

	public void AddChild(FrameworkElement child)
	{
		// Only a `PanelElement` is kept; any other element sets `RootPanel` to null, and each call
		// replaces the previous value.
		RootPanel = child as PanelElement;
	}

	public void NotifyChildLoaded(FrameworkElement child)
	{
		// The `child` argument is not inspected: any child's load is reported to the parent as
		// this whole layout being loaded.
		Parent?.NotifyLayoutLoaded(this);
	}

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Wraps the whole tree in a `CascadingValue` of this component, so descendants can receive
		// the layout as a cascading parameter.
		builder.OpenComponent<CascadingValue<PgItemLayout1>>(0);
		builder.AddAttribute(1, "Value", this);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
		{
			// `Body` comes first, then a literal blank-line markup, then the dock panel holding
			// this layout's own content.
			content.AddContent(3, Body);
			content.AddMarkupContent(4, "\r\n\r\n");
			content.OpenComponent<DockPanelElement>(5);
			content.AddAttribute(6, "Id", 1168);
			content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
			{
				// `AddDockContent` reserves sequence numbers `sequence` to `sequence+5`, so the
				// header takes 8–13 and the details start at 20 without overlapping.
				AddDockContent(panel, 8, "Top", false, BuildHeader);
				// `isLast` true marks the details as the final dock child, with `Dock` "None".
				AddDockContent(panel, 20, "None", true, BuildDetails);
			}));
			content.CloseComponent();
		}));
		builder.CloseComponent();
	}

	private static void BuildHeader(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DockPanelElement>(0);
		builder.AddAttribute(1, "Id", 1169);
		builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
		builder.AddAttribute(3, "Margin", "0,10,0,0");
		builder.AddAttribute(4, "ChildContent", (RenderFragment)(panel =>
		{
			// The icon docks left at sequence 0–5 and the title block starts at 10, keeping the
			// two sibling dock entries apart.
			AddDockContent(panel, 0, "Left", false, icon =>
			{
				icon.OpenComponent<Image>(0);
				icon.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
				icon.AddAttribute(2, "Id", 1170);
				icon.AddAttribute(3, "ToolTipBinding", "{Binding Path=RawIconId, Converter=convIconIdToText}");
				icon.AddAttribute(4, "VerticalAlignment", VerticalAlignment.Top);
				// Fixed 64×64 icon: the image comes from `ObjectIconId` through
				// `convIdToImageSource`, while the tooltip uses the separate `RawIconId` path.
				icon.AddAttribute(5, "Width", 64d);
				icon.AddAttribute(6, "Height", 64d);
				icon.CloseComponent();
			});
			AddDockContent(panel, 10, "None", true, title =>
			{
				title.OpenComponent<DockPanelElement>(0);
				title.AddAttribute(1, "Id", 1171);
				title.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Center);
				title.AddAttribute(3, "ChildContent", (RenderFragment)(names =>
				{
					// A literal "Text" caption on the left and a wrapping, bound "TextBinding"
					// name filling the rest share one title style through `AddTitleText`.
					AddDockContent(names, 0, "Left", false, label => AddTitleText(label, "Text", "Item:", false, 1172));
					AddDockContent(names, 10, "None", true, name => AddTitleText(name, "TextBinding", "{Binding Path=ObjectName}", true, 1173));
				}));
				title.CloseComponent();
			});
		}));
		builder.CloseComponent();
	}

	/// <summary>
	/// `textAttribute` chooses between a literal "Text" and a "TextBinding", so one bold 18-point
	/// style serves both. `TextWrap` is emitted only when `wrap` is true, so the caption omits it
	/// entirely.
	/// </summary>
	private static void AddTitleText(RenderTreeBuilder builder, string textAttribute, string text, bool wrap, int id)
	{
		builder.OpenComponent<TextBlock>(0);
		builder.AddAttribute(1, textAttribute, text);
		builder.AddAttribute(2, "FontWeight", "Bold");
		builder.AddAttribute(3, "FontSize", 18);
		if (wrap)
			builder.AddAttribute(4, "TextWrap", true);
		builder.AddAttribute(5, "Id", id);
		builder.AddAttribute(6, "Margin", "10,0,0,0");
		builder.CloseComponent();
	}

	/// <summary>
	/// The property grids dock to the top, and a `ContentControl` fills the remaining space.
	/// </summary>
	private static void BuildDetails(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DockPanelElement>(0);
		builder.AddAttribute(1, "Id", 1174);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(panel =>
		{
			AddDockContent(panel, 0, "Top", false, BuildPropertyGrids);
			AddDockContent(panel, 10, "None", true, links =>
			{
				links.OpenComponent<ContentControl>(0);
				// Binds to the whole record with "{Binding}" and renders it through
				// `LinkListTemplate`.
				links.AddAttribute(1, "ContentBinding", "{Binding}");
				links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
				links.AddAttribute(3, "Id", 1260);
				links.CloseComponent();
			});
		}));
		builder.CloseComponent();
	}

	private static void BuildPropertyGrids(RenderTreeBuilder builder)
	{
		builder.OpenComponent<GridElement>(0);
		builder.AddAttribute(1, "Id", 1175);
		builder.AddAttribute(2, "Margin", "10,10,10,10");
		// Two column definitions with no width set: the general grid goes in column 0 and the
		// bestow grid in column 1.
		builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
		{
			columns.OpenComponent<ColumnDefinition>(0);
			columns.CloseComponent();
			columns.OpenComponent<ColumnDefinition>(1);
			columns.CloseComponent();
		}));
		builder.AddAttribute(4, "Content", (RenderFragment)(cells =>
		{
			// `rowCount` must match the rows its builder uses: general rows run 0–20, giving 21,
			// and bestow rows run 0–19, giving 20. Adding a row to a builder means raising its
			// count here.
			AddPropertyGrid(cells, 0, 0, 1176, 21, BuildGeneralRows);
			AddPropertyGrid(cells, 10, 1, 1219, 20, BuildBestowRows);
		}));
		builder.CloseComponent();
	}

	private static void AddPropertyGrid(RenderTreeBuilder builder, int sequence, int column, int id, int rowCount, RenderFragment rowContent)
	{
		// Uses `sequence` to `sequence+2`, so the second call at 10 stays clear of the first at
		// 0–2.
		builder.OpenComponent<GridContent>(sequence);
		builder.AddAttribute(sequence + 1, "Column", column);
		builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(area =>
		{
			area.OpenComponent<GridElement>(0);
			area.AddAttribute(1, "Id", id);
			area.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Top);
			area.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
			{
				columns.OpenComponent<ColumnDefinition>(0);
				// The 1*:3* ratio gives the label column one quarter and the value column three
				// quarters of the grid's width.
				columns.AddAttribute(1, "Width", "1*");
				columns.CloseComponent();
				columns.OpenComponent<ColumnDefinition>(2);
				columns.AddAttribute(3, "Width", "3*");
				columns.CloseComponent();
			}));
			area.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
			{
				// One Auto-height definition per iteration, so each row sizes to its tallest cell;
				// a `rowCount` of 0 emits none.
				for (int i = 0; i < rowCount; i++)
				{
					rows.OpenComponent<RowDefinition>(0);
					rows.AddAttribute(1, "Height", "Auto");
					rows.CloseComponent();
				}
			}));
			area.AddAttribute(5, "Content", rowContent);
			area.CloseComponent();
		}));
		builder.CloseComponent();
	}

	private static void BuildGeneralRows(RenderTreeBuilder builder)
	{
		// Passing null visibility keeps the Description label always shown, and its value uses
		// `HtmlTextBlock` rather than a plain `TextBlock`.
		AddLabel(builder, 0, "Description:", 1177, null, true);
		AddCell(builder, 1, 0, cell =>
		{
			cell.OpenComponent<global::CustomControls.HtmlTextBlock>(0);
			cell.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
			cell.AddAttribute(2, "TextWrap", true);
			cell.AddAttribute(3, "Id", 1178);
			cell.AddAttribute(4, "Margin", "5,10,0,0");
			cell.CloseComponent();
		});

		// The value cell's id is `labelId+1`: label 1179 pairs with value 1180, so ids advance by
		// two per row and the next label is 1181.
		AddTextRow(builder, 1, "Value:", 1179, Bind("RawValue"), HiddenIfNull("RawValue"));
		AddTextRow(builder, 2, "Slot:", 1181, EnumText("EquipSlot", "ItemSlotTextMap"), HiddenIfZero("EquipSlot"));
		AddTextRow(builder, 3, "Max Carryable:", 1183, Bind("RawMaxCarryable"), HiddenIfNull("RawMaxCarryable"));
		AddTextRow(builder, 4, "Max On Vendor:", 1185, Bind("RawMaxOnVendor"), HiddenIfNull("RawMaxOnVendor"));
		AddTextRow(builder, 5, "Max Stack Size:", 1187, Bind("RawMaxStackSize"), HiddenIfNull("RawMaxStackSize"));
		AddTextRow(builder, 6, "Required Appearance:", 1189, EnumText("RequiredAppearance", "AppearanceTextMap"), HiddenIfZero("RequiredAppearance"));
		AddTextRow(builder, 7, "Number of Uses:", 1191, Bind("RawNumUses"), HiddenIfNull("RawNumUses"));
		AddTextRow(builder, 8, "Destroyed When Used Up:", 1193, YesNo("RawDestroyWhenUsedUp"), HiddenIfNull("RawDestroyWhenUsedUp"));
		AddTextRow(builder, 9, "Is Skill Reqs Defaults:", 1195, YesNo("RawIsSkillReqsDefaults"), HiddenIfNull("RawIsSkillReqsDefaults"));
		AddTextRow(builder, 10, "Vendor Npc:", 1197, EnumText("LintVendorNpc", "WorkOrderSignTextMap"), HiddenIfZero("LintVendorNpc"));
		// Keywords has no helper, so its binding is written out with `convKeywordTableToText`.
		AddTextRow(builder, 11, "Keywords:", 1199, "{Binding Path=KeywordTable, Converter=convKeywordTableToText}", HiddenIfZero("KeywordTable"));
		AddTextRow(builder, 12, "Is Crafted:", 1201, YesNo("RawIsCrafted"), HiddenIfNull("RawIsCrafted"));
		AddTextRow(builder, 13, "Is Temporary:", 1203, YesNo("RawIsTemporary"), HiddenIfNull("RawIsTemporary"));
		AddTextRow(builder, 14, "Allow Prefix:", 1205, YesNo("RawAllowPrefix"), HiddenIfNull("RawAllowPrefix"));
		AddTextRow(builder, 15, "Allow Suffix:", 1207, YesNo("RawAllowSuffix"), HiddenIfNull("RawAllowSuffix"));
		AddTextRow(builder, 16, "Craft Points:", 1209, Bind("RawCraftPoints"), HiddenIfNull("RawCraftPoints"));
		AddTextRow(builder, 17, "Crafting Target Level:", 1211, Bind("RawCraftingTargetLevel"), HiddenIfNull("RawCraftingTargetLevel"));
		AddListRow(builder, 18, "Effects:", 1213, "EffectDescriptionList", null, null, false, "5,10,0,0");
		AddListRow(builder, 19, "Skill Requirements:", 1215, "SkillRequirementTable", "SkillRequirementTableItemTemplate", null, false, "5,10,0,0");
		AddListRow(builder, 20, "Behaviors:", 1217, "BehaviorList", null, null, false, "5,10,0,0");
	}

	private static void BuildBestowRows(RenderTreeBuilder builder)
	{
		AddLinkRow(builder, 0, "Associated Quest:", 1220, "MacGuffinQuest_Key", "QuestObjects");
		AddLinkRow(builder, 1, "Bestow Title:", 1222, "BestowTitle_Key", "PlayerTitleObjects");
		AddLinkRow(builder, 2, "Bestow Lore Book:", 1224, "BestowLoreBook_Key", "LoreBookObjects");
		AddLinkRow(builder, 3, "Bestow Ability:", 1226, "BestowAbility_Key", "AbilityObjects");
		AddLinkRow(builder, 4, "Bestow Quest:", 1228, "BestowQuest_Key", "QuestObjects");
		// Bestow Recipes chooses item templates through `selNextOrLastRecipeKey` and lays its
		// items out in a horizontal wrapping panel.
		AddListRow(builder, 5, "Bestow Recipes:", 1230, "BestowRecipeList", null, "selNextOrLastRecipeKey", true, "5,10,0,0");
		AddTextRow(builder, 6, "Recipe Item Keys:", 1232, EnumText("RecipeItemKeyList", "RecipeItemKeyTextMap"), HiddenIfZero("RecipeItemKeyList"));
		AddTextRow(builder, 7, "Equip Appearance:", 1234, Bind("EquipAppearance"), HiddenIfZero("EquipAppearance"));
		AddTextRow(builder, 8, "Dropped Appearance:", 1236, EnumText("DroppedAppearance", "ItemDroppedAppearanceTextMap"), HiddenIfZero("DroppedAppearance"));
		AddTextRow(builder, 9, "Appearance (Skin):", 1238, EnumText("ItemAppearanceSkin", "AppearanceSkinTextMap"), HiddenIfZero("ItemAppearanceSkin"));
		AddTextRow(builder, 10, "Appearance (Cork):", 1240, EnumText("ItemAppearanceCork", "AppearanceSkinTextMap"), HiddenIfZero("ItemAppearanceCork"));
		AddTextRow(builder, 11, "Appearance (Food):", 1242, EnumText("ItemAppearanceFood", "AppearanceSkinTextMap"), HiddenIfZero("ItemAppearanceFood"));
		AddTextRow(builder, 12, "Appearance (Plate):", 1244, EnumText("ItemAppearancePlate", "AppearanceSkinTextMap"), HiddenIfZero("ItemAppearancePlate"));
		// Colour rows show a swatch instead of text and hide when the colour value is null.
		AddColorRow(builder, 13, "Item Appearance Color:", 1246, "RawItemAppearanceColor");
		AddColorRow(builder, 14, "Dye Color:", 1248, "RawDyeColor");
		AddListRow(builder, 15, "Stock Dyes:", 1250, "StockDyeList", null, null, true, "0,10,0,0");
		AddTextRow(builder, 16, "Dynamic Crafting Summary:", 1252, Bind("DynamicCraftingSummary"), HiddenIfZero("DynamicCraftingSummary"));
		AddTextRow(builder, 17, "Profile:", 1254, EnumText("TSysProfile", "ProfileTextMap"), HiddenIfZero("TSysProfile"));
		AddTextRow(builder, 18, "Mounted Appearance:", 1256, Bind("MountedAppearance"), HiddenIfZero("MountedAppearance"));
		AddTextRow(builder, 19, "Attune On Pickup:", 1258, YesNo("RawAttuneOnPickup"), HiddenIfNull("RawAttuneOnPickup"));
	}

	/// <summary>
	/// The label and the value get the same `visibilityBinding`, so both cells of a row collapse or
	/// show together.
	/// </summary>
	private static void AddTextRow(RenderTreeBuilder builder, int row, string label, int labelId, string textBinding, string visibilityBinding)
	{
		AddLabel(builder, row, label, labelId, visibilityBinding, true);
		AddCell(builder, 1, row, cell =>
		{
			cell.OpenComponent<TextBlock>(0);
			cell.AddAttribute(1, "TextBinding", textBinding);
			cell.AddAttribute(2, "TextWrap", true);
			cell.AddAttribute(3, "Id", labelId + 1);
			cell.AddAttribute(4, "VisibilityBinding", visibilityBinding);
			cell.AddAttribute(5, "Margin", "5,10,0,0");
			cell.CloseComponent();
		});
	}

	private static void AddLinkRow(RenderTreeBuilder builder, int row, string label, int labelId, string keyPath, string objectList)
	{
		// Link rows hide when the key is null, and their label is the only label built without
		// wrapping.
		string visibilityBinding = HiddenIfNull(keyPath);

		AddLabel(builder, row, label, labelId, visibilityBinding, false);
		AddCell(builder, 1, row, cell =>
		{
			cell.OpenComponent<Hyperlink>(0);
			cell.AddAttribute(1, "Command", "NavigateLinkCommand");
			// Both bindings read `keyPath` with `objectList` as `ConverterParameter`. For example,
			// `BestowTitle_Key` with `PlayerTitleObjects` yields "{Binding Path=BestowTitle_Key,
			// Converter=convKeyToObject, ConverterParameter=PlayerTitleObjects}" as the command
			// parameter.
			cell.AddAttribute(2, "CommandParameterBinding", "{Binding Path=" + keyPath + ", Converter=convKeyToObject, ConverterParameter=" + objectList + "}");
			cell.AddAttribute(3, "TextBinding", "{Binding Path=" + keyPath + ", Converter=convKeyToObjectName, ConverterParameter=" + objectList + ", Mode=OneWay}");
			cell.AddAttribute(4, "NavigateUri", "unused");
			cell.AddAttribute(5, "TextWrap", true);
			cell.AddAttribute(6, "Id", labelId + 1);
			cell.AddAttribute(7, "VisibilityBinding", visibilityBinding);
			cell.AddAttribute(8, "Margin", "5,10,0,0");
			cell.CloseComponent();
		});
	}

	private static void AddListRow(RenderTreeBuilder builder, int row, string label, int labelId, string path, string? itemTemplate, string? itemTemplateSelector, bool wrapItems, string margin)
	{
		// List rows take their visibility from the zero converter applied to the list path itself.
		string visibilityBinding = HiddenIfZero(path);

		AddLabel(builder, row, label, labelId, visibilityBinding, true);
		AddCell(builder, 1, row, cell =>
		{
			cell.OpenComponent<ItemsControlElement<object>>(0);
			cell.AddAttribute(1, "ItemsSourceBinding", Bind(path));
			// Optional attributes are emitted only when given, but each keeps a fixed sequence
			// number whether or not the others are present.
			if (itemTemplate != null)
				cell.AddAttribute(2, "ItemTemplate", itemTemplate);
			if (itemTemplateSelector != null)
				cell.AddAttribute(3, "ItemTemplateSelector", itemTemplateSelector);
			// `wrapItems` switches the items panel to horizontal orientation with wrapping;
			// otherwise neither attribute is set.
			if (wrapItems)
			{
				cell.AddAttribute(4, "PanelOrientation", Orientation.Horizontal);
				cell.AddAttribute(5, "PanelWrap", true);
			}
			cell.AddAttribute(6, "Id", labelId + 1);
			cell.AddAttribute(7, "VisibilityBinding", visibilityBinding);
			cell.AddAttribute(8, "Margin", margin);
			cell.AddAttribute(9, "ChildContent", (RenderFragment)(items =>
			{
				// The child content is always a single empty `ItemsControlContent<object>`.
				items.OpenComponent<ItemsControlContent<object>>(0);
				items.CloseComponent();
			}));
			cell.CloseComponent();
		});
	}

	private static void AddColorRow(RenderTreeBuilder builder, int row, string label, int labelId, string path)
	{
		string visibilityBinding = HiddenIfNull(path);

		AddLabel(builder, row, label, labelId, visibilityBinding, true);
		AddCell(builder, 1, row, cell =>
		{
			// A left-aligned 48×16 border whose background comes from `convRgbColorToBrush` on the
			// same path that drives visibility.
			cell.OpenComponent<BorderElement>(0);
			cell.AddAttribute(1, "BackgroundBinding", "{Binding Path=" + path + ", Converter=convRgbColorToBrush}");
			cell.AddAttribute(2, "Id", labelId + 1);
			cell.AddAttribute(3, "VisibilityBinding", visibilityBinding);
			cell.AddAttribute(4, "HorizontalAlignment", HorizontalAlignment.Left);
			cell.AddAttribute(5, "Margin", "5,10,0,0");
			cell.AddAttribute(6, "Width", 48d);
			cell.AddAttribute(7, "Height", 16d);
			cell.CloseComponent();
		});
	}

	/// <summary>
	/// Labels always go in column 0, right-aligned against the value column. Wrapping and
	/// visibility are added only when requested, so a null `visibilityBinding` leaves the label
	/// always visible.
	/// </summary>
	private static void AddLabel(RenderTreeBuilder builder, int row, string text, int id, string? visibilityBinding, bool wrap)
	{
		AddCell(builder, 0, row, cell =>
		{
			cell.OpenComponent<TextBlock>(0);
			cell.AddAttribute(1, "Text", text);
			if (wrap)
				cell.AddAttribute(2, "TextWrap", true);
			cell.AddAttribute(3, "TextAlignment", TextAlignment.Right);
			cell.AddAttribute(4, "Id", id);
			if (visibilityBinding != null)
				cell.AddAttribute(5, "VisibilityBinding", visibilityBinding);
			cell.AddAttribute(6, "Margin", "0,10,0,0");
			cell.CloseComponent();
		});
	}

	/// <summary>
	/// Every cell opens `GridContent` at sequence 0; repeated calls in one fragment produce sibling
	/// cells placed by `Column` and `Row`.
	/// </summary>
	private static void AddCell(RenderTreeBuilder builder, int column, int row, RenderFragment content)
	{
		builder.OpenComponent<GridContent>(0);
		builder.AddAttribute(1, "Column", column);
		builder.AddAttribute(2, "Row", row);
		builder.AddAttribute(3, "ChildContent", content);
		builder.CloseComponent();
	}

	/// <summary>
	/// Wraps content in two levels, `DockPanelContent` carrying the dock string ("Top", "Left" or
	/// "None") and `DockPanelContainer` inside it. `IsLast` is added only when true.
	/// </summary>
	private static void AddDockContent(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment content)
	{
		builder.OpenComponent<DockPanelContent>(sequence);
		builder.AddAttribute(sequence + 1, "Dock", dock);
		builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(container =>
		{
			container.OpenComponent<DockPanelContainer>(sequence + 3);
			if (isLast)
				container.AddAttribute(sequence + 4, "IsLast", true);
			container.AddAttribute(sequence + 5, "ChildContent", content);
			container.CloseComponent();
		}));
		builder.CloseComponent();
	}

	/// <summary>
	/// For example, `Bind("RawValue")` yields "{Binding Path=RawValue}".
	/// </summary>
	private static string Bind(string path) => "{Binding Path=" + path + "}";

	/// <summary>
	/// For example, `EnumText("EquipSlot", "ItemSlotTextMap")` yields a binding on `EquipSlot`
	/// through `convEnumToText`, whose parameter is the static `TextMaps.ItemSlotTextMap` member.
	/// </summary>
	private static string EnumText(string path, string textMap) => "{Binding Path=" + path + ", Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps." + textMap + "}}";

	/// <summary>
	/// Routes the value through `convBooleanToObject` with the `NoYesNull` resource as its
	/// parameter.
	/// </summary>
	private static string YesNo(string path) => "{Binding Path=" + path + ", Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}";

	/// <summary>
	/// Used by rows whose value may be null; passes `CollapsedVisible` to `convNullToObject`.
	/// </summary>
	private static string HiddenIfNull(string path) => "{Binding Path=" + path + ", Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";

	/// <summary>
	/// Same form as `HiddenIfNull`, but through `convZeroToObject`; used by enum, list and
	/// appearance rows.
	/// </summary>
	private static string HiddenIfZero(string path) => "{Binding Path=" + path + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
}
