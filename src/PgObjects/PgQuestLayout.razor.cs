/*
 * Builds a Blazor layout by writing its render tree by hand, showing one quest as a WPF-style
 * page. The page has a header with an icon and the quest name, a grid holding two labelled
 * property columns, and a link list that fills the remaining space. Every shown value is a binding
 * string rather than data, so the component holds no quest fields and takes its data context from
 * BindingTree.InitLayout during initialization. Static helpers nest dock items, grid cells and
 * value controls, and two helpers build the visibility bindings that most rows share between label
 * and value. After the first render the layout registers with its parent, and child-loaded notices
 * are passed upward.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http.Json;
using Blazored.LocalStorage;
using WpfLayout.Blazor;
using System.Windows;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using DockPanelElement = System.Windows.Controls.DockPanelElement;
using GridElement = System.Windows.Controls.GridElement;
using TextBlock = System.Windows.Controls.TextBlock;
using Image = System.Windows.Controls.Image;
using ContentControl = System.Windows.Controls.ContentControl;
using ItemsControlElement = System.Windows.Controls.ItemsControlElement<object>;
using ItemsControlContent = WpfLayout.Blazor.ItemsControlContent<object>;
using Hyperlink = System.Windows.Documents.Hyperlink;
using HtmlTextBlock = CustomControls.HtmlTextBlock;

#pragma warning disable BL0006

namespace PgObjects;

/// <summary>
/// Acts as both the layout and the parent of its root framework element. It cascades itself to
/// descendants and reports to an optional ILayoutParent once rendering and loading happen.
/// </summary>
public class PgQuestLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
  protected override void OnInitialized()
  {
    // The data context must be set before the base call and before the first render, since the
    // binding strings in the tree are written against it.
    BindingTree.InitLayout(this, out object dataContext);

    DataContext = dataContext;

    base.OnInitialized();
  }

  /// <summary>
  /// Parent stays null until this is called; every later use of Parent tolerates that with a
  /// null-conditional call.
  /// </summary>
  public void SetParent(ILayoutParent? parent) => this.Parent = parent;

  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);

    // Only the first render attaches the layout, so the parent sees one SetAttachedLayout call
    // however often the component re-renders.
    if(firstRender)
    {
      Parent?.SetAttachedLayout(this);
    }
  }

  public ILayoutParent? Parent { get; private set; }
  public object? DataContext { get; private set; }
  public PanelElement? RootPanel { get; private set; }

  public bool FindChildByName(string name, out FrameworkElement child)
  {
    child = null!;
    return false;
  }

  /// <summary>
  /// Each call replaces RootPanel, so the last child added wins, and a child that is not a
  /// PanelElement leaves RootPanel null.
  /// </summary>
  public void AddChild(FrameworkElement child)
  {
    RootPanel = child as PanelElement;
  }

  /// <summary>
  /// Any child's load is reported as the whole layout being loaded; the child argument is not
  /// inspected, and nothing happens without a parent.
  /// </summary>
  public void NotifyChildLoaded(FrameworkElement child)
  {
    Parent?.NotifyLayoutLoaded(this);
  }

  protected override void BuildRenderTree(RenderTreeBuilder builder)
  {
    // Wrapping everything in a CascadingValue of this instance lets descendant components receive
    // the layout through a cascading parameter.
    builder.OpenComponent<CascadingValue<PgQuestLayout0>>(0);
    builder.AddAttribute(1, "Value", this);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
    {
      // The routed page content (Body) is emitted first, ahead of the dock panel, inside the same
      // cascading scope.
      content.AddContent(3, Body);
      content.OpenComponent<DockPanelElement>(4);
      content.AddAttribute(5, "Id", 1533);
      content.AddAttribute(6, "ChildContent", (RenderFragment)(panel =>
      {
        // The header docks to the top; the body is the last item, flagged IsLast so it can take
        // the space that remains.
        AddDockItem(panel, "Top", false, AddHeader);
        AddDockItem(panel, "None", true, AddBody);
      }));
      content.CloseComponent();
    }));
    builder.CloseComponent();
  }

  private static void AddHeader(RenderTreeBuilder builder)
  {
    // The header is itself a dock panel, centred horizontally with a 10-unit top margin under the
    // WPF left,top,right,bottom order.
    builder.OpenComponent<DockPanelElement>(0);
    builder.AddAttribute(1, "Id", 1534);
    builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
    builder.AddAttribute(3, "Margin", "0,10,0,0");
    builder.AddAttribute(4, "ChildContent", (RenderFragment)(panel =>
    {
      AddDockItem(panel, "Left", false, icon =>
      {
        icon.OpenComponent<Image>(0);
        // The icon source comes from ObjectIconId passed through the convIdToImageSource
        // converter; the image is fixed at 64 by 64 and pinned to the top.
        icon.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
        icon.AddAttribute(2, "Id", 1535);
        icon.AddAttribute(3, "VerticalAlignment", VerticalAlignment.Top);
        icon.AddAttribute(4, "Width", 64d);
        icon.AddAttribute(5, "Height", 64d);
        icon.CloseComponent();
      });
      AddDockItem(panel, "None", true, AddTitle);
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// Puts the fixed "Quest:" caption to the left and the bound ObjectName in the remaining width;
  /// only the name wraps, so long names grow downward.
  /// </summary>
  private static void AddTitle(RenderTreeBuilder builder)
  {
    builder.OpenComponent<DockPanelElement>(0);
    builder.AddAttribute(1, "Id", 1536);
    builder.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Center);
    builder.AddAttribute(3, "ChildContent", (RenderFragment)(panel =>
    {
      AddDockItem(panel, "Left", false, caption =>
      {
        caption.OpenComponent<TextBlock>(0);
        caption.AddAttribute(1, "Text", "Quest:");
        caption.AddAttribute(2, "FontWeight", "Bold");
        caption.AddAttribute(3, "FontSize", 18);
        caption.AddAttribute(4, "Id", 1537);
        caption.AddAttribute(5, "Margin", "10,0,0,0");
        caption.CloseComponent();
      });
      AddDockItem(panel, "None", true, name =>
      {
        name.OpenComponent<TextBlock>(0);
        name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
        name.AddAttribute(2, "FontWeight", "Bold");
        name.AddAttribute(3, "FontSize", 18);
        name.AddAttribute(4, "TextWrap", true);
        name.AddAttribute(5, "Id", 1538);
        name.AddAttribute(6, "Margin", "10,0,0,0");
        name.CloseComponent();
      });
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// Stacks the property grid on top and lets a ContentControl bound to the whole data context fill
  /// the rest using LinkListTemplate.
  /// </summary>
  private static void AddBody(RenderTreeBuilder builder)
  {
    builder.OpenComponent<DockPanelElement>(0);
    builder.AddAttribute(1, "Id", 1539);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(panel =>
    {
      AddDockItem(panel, "Top", false, grid =>
      {
        grid.OpenComponent<GridElement>(0);
        grid.AddAttribute(1, "Id", 1540);
        grid.AddAttribute(2, "Margin", "10,10,10,10");
        // Neither column gets a width, so only Column is set on the two cells below, and both
        // grids sit side by side.
        grid.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
        {
          AddColumnDefinition(columns, null);
          AddColumnDefinition(columns, null);
        }));
        grid.AddAttribute(4, "Content", (RenderFragment)(cells =>
        {
          AddGridCell(cells, 0, null, AddQuestProperties);
          AddGridCell(cells, 1, null, AddQuestTexts);
        }));
        grid.CloseComponent();
      });
      AddDockItem(panel, "None", true, links =>
      {
        links.OpenComponent<ContentControl>(0);
        links.AddAttribute(1, "ContentBinding", "{Binding}");
        links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
        links.AddAttribute(3, "Id", 1599);
        links.CloseComponent();
      });
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// Builds the 19-row left-hand property table. Row indexes run 0 to 18 and must stay below the
  /// rowCount passed to AddPropertyGrid, so adding a row means raising 19 as well.
  /// </summary>
  private static void AddQuestProperties(RenderTreeBuilder builder)
  {
    AddPropertyGrid(builder, 1541, 19, cells =>
    {
      // The Description row has no visibility binding and no margin, so it always renders and sits
      // flush at the top; later rows add a 10-unit top gap.
      AddRow(cells, 0,
        b => AddLabel(b, 1542, "Description:", null, null),
        b => AddHtmlValue(b, 1543, "{Binding Path=Description}", null, "5,0,0,0"));
      AddRow(cells, 1,
        b => AddLabel(b, 1544, "Keywords:", ZeroVisibility("KeywordList"), "0,10,0,0"),
        b => AddTextValue(b, 1545, "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestKeywordTextMap}}", ZeroVisibility("KeywordList"), "5,10,0,0"));
      // Passing false drops the TextWrap attribute for this label, because its value is a
      // ContentControl rather than text.
      AddRow(cells, 2,
        b => AddLabel(b, 1546, "Quest Complete:", NullVisibility("QuestCompleteNpc"), "0,10,0,0", false),
        b => AddContentValue(b, 1547, "{Binding Path=QuestCompleteNpc}", NullVisibility("QuestCompleteNpc"), "5,10,0,0"));
      AddRow(cells, 3,
        b => AddLabel(b, 1548, "Is Guild Quest:", NullVisibility("RawIsGuildQuest"), "0,10,0,0"),
        b => AddTextValue(b, 1549, "{Binding Path=RawIsGuildQuest, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsGuildQuest"), "5,10,0,0"));
      AddRow(cells, 4,
        b => AddLabel(b, 1550, "Expected Number of Participants:", NullVisibility("RawNumExpectedParticipants"), "0,10,0,0"),
        b => AddTextValue(b, 1551, "{Binding Path=RawNumExpectedParticipants}", NullVisibility("RawNumExpectedParticipants"), "5,10,0,0"));
      AddRow(cells, 5,
        b => AddLabel(b, 1552, "Level:", NullVisibility("RawLevel"), "0,10,0,0"),
        b => AddTextValue(b, 1553, "{Binding Path=RawLevel}", NullVisibility("RawLevel"), "5,10,0,0"));
      AddRow(cells, 6,
        b => AddLabel(b, 1554, "Displayed Location:", ZeroVisibility("DisplayedLocation"), "0,10,0,0"),
        b => AddTextValue(b, 1555, "{Binding Path=DisplayedLocation, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", ZeroVisibility("DisplayedLocation"), "5,10,0,0"));
      AddRow(cells, 7,
        b => AddLabel(b, 1556, "Prerequisite Favor Level:", ZeroVisibility("PrerequisiteFavorLevel"), "0,10,0,0"),
        b => AddTextValue(b, 1557, "{Binding Path=PrerequisiteFavorLevel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}", ZeroVisibility("PrerequisiteFavorLevel"), "5,10,0,0"));
      // List rows pass only the path; AddListValue derives both the items binding and the
      // visibility binding from it, so label and list use the same path.
      AddRow(cells, 8,
        b => AddLabel(b, 1558, "Requirements:", ZeroVisibility("QuestRequirementList"), "0,10,0,0"),
        b => AddListValue(b, 1559, "QuestRequirementList", null, null));
      AddRow(cells, 9,
        b => AddLabel(b, 1560, "Pre-Give Effects:", ZeroVisibility("PreGiveEffectList"), "0,10,0,0"),
        b => AddListValue(b, 1561, "PreGiveEffectList", null, null));
      AddRow(cells, 10,
        b => AddLabel(b, 1562, "Pre-Give Recipes:", ZeroVisibility("PreGiveRecipeList"), "0,10,0,0"),
        b => AddListValue(b, 1563, "PreGiveRecipeList", "RecipeKeyTemplate", null));
      AddRow(cells, 11,
        b => AddLabel(b, 1564, "Pre-Give Items:", ZeroVisibility("PreGiveItemList"), "0,10,0,0"),
        b => AddListValue(b, 1565, "PreGiveItemList", null, null));
      AddRow(cells, 12,
        b => AddLabel(b, 1566, "Quest Midway Give Items:", ZeroVisibility("QuestMidwayGiveItemList"), "0,10,0,0"),
        b => AddListValue(b, 1567, "QuestMidwayGiveItemList", null, null));
      AddRow(cells, 13,
        b => AddLabel(b, 1568, "Requirements to Sustain:", ZeroVisibility("QuestRequirementToSustainList"), "0,10,0,0"),
        b => AddListValue(b, 1569, "QuestRequirementToSustainList", null, null));
      // Objectives and rewards use a template selector instead of a single item template; lists
      // given neither fall back to the items control's default.
      AddRow(cells, 14,
        b => AddLabel(b, 1570, "Objective(s):", ZeroVisibility("QuestObjectiveList"), "0,10,0,0"),
        b => AddListValue(b, 1571, "QuestObjectiveList", null, "selNextOrLastObject"));
      AddRow(cells, 15,
        b => AddLabel(b, 1572, "Favor Npc:", NullVisibility("FavorNpc"), "0,10,0,0"),
        b => AddContentValue(b, 1573, "{Binding Path=FavorNpc}", NullVisibility("FavorNpc"), "5,10,0,0"));
      AddRow(cells, 16,
        b => AddLabel(b, 1574, "Reward(s):", ZeroVisibility("QuestRewardList"), "0,10,0,0"),
        b => AddListValue(b, 1575, "QuestRewardList", null, "selNextOrLastObject"));
      AddRow(cells, 17,
        b => AddLabel(b, 1576, "Reuse Time:", NullVisibility("RawReuseTime"), "0,10,0,0"),
        b => AddTextValue(b, 1577, "{Binding Path=RawReuseTime, Converter=convTimeSpanToInterval}", NullVisibility("RawReuseTime"), "5,10,0,0"));
      AddRow(cells, 18,
        b => AddLabel(b, 1578, "Follow-up Quests:", ZeroVisibility("FollowUpQuestList"), "0,10,0,0"),
        b => AddListValue(b, 1579, "FollowUpQuestList", "QuestKeyTemplate", null));
    });
  }

  /// <summary>
  /// Builds the 9-row right-hand table, rows 0 to 8, so rowCount 9 must grow with any added row.
  /// The first three rows hold HTML text and put their spacing below ("0,0,0,10"), while the rest
  /// put it above.
  /// </summary>
  private static void AddQuestTexts(RenderTreeBuilder builder)
  {
    AddPropertyGrid(builder, 1580, 9, cells =>
    {
      AddRow(cells, 0,
        b => AddLabel(b, 1581, "Preface Text:", ZeroVisibility("PrefaceText"), "0,0,0,10"),
        b => AddHtmlValue(b, 1582, "{Binding Path=PrefaceText}", ZeroVisibility("PrefaceText"), "5,0,0,10"));
      AddRow(cells, 1,
        b => AddLabel(b, 1583, "Midway Text:", ZeroVisibility("MidwayText"), "0,0,0,10"),
        b => AddHtmlValue(b, 1584, "{Binding Path=MidwayText}", ZeroVisibility("MidwayText"), "5,0,0,10"));
      AddRow(cells, 2,
        b => AddLabel(b, 1585, "Success Text:", ZeroVisibility("SuccessText"), "0,0,0,10"),
        b => AddHtmlValue(b, 1586, "{Binding Path=SuccessText}", ZeroVisibility("SuccessText"), "5,0,0,10"));
      AddRow(cells, 3,
        b => AddLabel(b, 1587, "Is Auto Preface:", NullVisibility("RawIsAutoPreface"), "0,10,0,0"),
        b => AddTextValue(b, 1588, "{Binding Path=RawIsAutoPreface, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsAutoPreface"), "5,10,0,0"));
      AddRow(cells, 4,
        b => AddLabel(b, 1589, "Is Auto Wrap-Up:", NullVisibility("RawIsAutoWrapUp"), "0,10,0,0"),
        b => AddTextValue(b, 1590, "{Binding Path=RawIsAutoWrapUp, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsAutoWrapUp"), "5,10,0,0"));
      AddRow(cells, 5,
        b => AddLabel(b, 1591, "Is Cancellable:", NullVisibility("RawIsCancellable"), "0,10,0,0"),
        b => AddTextValue(b, 1592, "{Binding Path=RawIsCancellable, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility("RawIsCancellable"), "5,10,0,0"));
      AddRow(cells, 6,
        b => AddLabel(b, 1593, "Grouping Name:", ZeroVisibility("GroupingName"), "0,10,0,0"),
        b => AddTextValue(b, 1594, "{Binding Path=GroupingName, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.QuestGroupingNameTextMap}}", ZeroVisibility("GroupingName"), "5,10,0,0"));
      AddRow(cells, 7,
        b => AddLabel(b, 1595, "Version:", NullVisibility("RawVersion"), "0,10,0,0"),
        b => AddTextValue(b, 1596, "{Binding Path=RawVersion}", NullVisibility("RawVersion"), "5,10,0,0"));
      AddRow(cells, 8,
        b => AddLabel(b, 1597, "Work Order Skill:", NullVisibility("WorkOrderSkill_Key"), "0,10,0,0", false),
        b =>
        {
          // The work order skill is shown as a hyperlink whose text and command parameter both
          // come from WorkOrderSkill_Key with parameter SkillObjects, through two different
          // converters.
          b.OpenComponent<Hyperlink>(0);
          b.AddAttribute(1, "Command", "NavigateLinkCommand");
          b.AddAttribute(2, "CommandParameterBinding", "{Binding Path=WorkOrderSkill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
          b.AddAttribute(3, "TextBinding", "{Binding Path=WorkOrderSkill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
          b.AddAttribute(4, "NavigateUri", "unused");
          b.AddAttribute(5, "TextWrap", true);
          b.AddAttribute(6, "Id", 1598);
          b.AddAttribute(7, "VisibilityBinding", NullVisibility("WorkOrderSkill_Key"));
          b.AddAttribute(8, "Margin", "5,10,0,0");
          b.CloseComponent();
        });
    });
  }

  /// <summary>
  /// Wraps content in a DockPanelContent carrying the dock side and a DockPanelContainer. IsLast is
  /// added only when true, so other items carry no IsLast attribute at all.
  /// </summary>
  private static void AddDockItem(RenderTreeBuilder builder, string dock, bool isLast, RenderFragment content)
  {
    builder.OpenComponent<DockPanelContent>(0);
    builder.AddAttribute(1, "Dock", dock);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
    {
      item.OpenComponent<DockPanelContainer>(0);
      if (isLast)
        item.AddAttribute(1, "IsLast", true);
      item.AddAttribute(2, "ChildContent", content);
      item.CloseComponent();
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// Creates a two-column grid with widths 1* and 3*, which splits the width one quarter to labels
  /// and three quarters to values. It then adds rowCount rows of Height "Auto", so that for 19 rows
  /// the loop emits 19 RowDefinition components.
  /// </summary>
  private static void AddPropertyGrid(RenderTreeBuilder builder, int id, int rowCount, RenderFragment content)
  {
    builder.OpenComponent<GridElement>(0);
    builder.AddAttribute(1, "Id", id);
    builder.AddAttribute(2, "ColumnDefinitions", (RenderFragment)(columns =>
    {
      AddColumnDefinition(columns, "1*");
      AddColumnDefinition(columns, "3*");
    }));
    builder.AddAttribute(3, "RowDefinitions", (RenderFragment)(rows =>
    {
      for (int i = 0; i < rowCount; i++)
      {
        rows.OpenComponent<RowDefinition>(0);
        rows.AddAttribute(1, "Height", "Auto");
        rows.CloseComponent();
      }
    }));
    builder.AddAttribute(4, "Content", content);
    builder.CloseComponent();
  }

  /// <summary>
  /// A null width omits the attribute and leaves the column at its default sizing, as the body
  /// grid's two columns do.
  /// </summary>
  private static void AddColumnDefinition(RenderTreeBuilder builder, string? width)
  {
    builder.OpenComponent<ColumnDefinition>(0);
    if (width != null)
      builder.AddAttribute(1, "Width", width);
    builder.CloseComponent();
  }

  /// <summary>
  /// Row is optional so the same helper serves both the single-row body grid and the multi-row
  /// property grids.
  /// </summary>
  private static void AddGridCell(RenderTreeBuilder builder, int column, int? row, RenderFragment content)
  {
    builder.OpenComponent<GridContent>(0);
    builder.AddAttribute(1, "Column", column);
    if (row.HasValue)
      builder.AddAttribute(2, "Row", row.Value);
    builder.AddAttribute(3, "ChildContent", content);
    builder.CloseComponent();
  }

  /// <summary>
  /// Places the label in column 0 and the value in column 1 of the given row; both cells are
  /// emitted under the same row index.
  /// </summary>
  private static void AddRow(RenderTreeBuilder builder, int row, RenderFragment label, RenderFragment value)
  {
    AddGridCell(builder, 0, row, label);
    AddGridCell(builder, 1, row, value);
  }

  /// <summary>
  /// Labels are right-aligned toward their values. Wrap, visibility and margin are added only when
  /// requested, while sequence numbers stay fixed so diffing lines up when an attribute is skipped.
  /// </summary>
  private static void AddLabel(RenderTreeBuilder builder, int id, string text, string? visibilityBinding, string? margin, bool textWrap = true)
  {
    builder.OpenComponent<TextBlock>(0);
    builder.AddAttribute(1, "Text", text);
    if (textWrap)
      builder.AddAttribute(2, "TextWrap", true);
    builder.AddAttribute(3, "TextAlignment", TextAlignment.Right);
    builder.AddAttribute(4, "Id", id);
    if (visibilityBinding != null)
      builder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
    if (margin != null)
      builder.AddAttribute(6, "Margin", margin);
    builder.CloseComponent();
  }

  /// <summary>
  /// Unlike AddLabel and AddHtmlValue, this requires a visibility binding and a margin and always
  /// adds both.
  /// </summary>
  private static void AddTextValue(RenderTreeBuilder builder, int id, string textBinding, string visibilityBinding, string margin)
  {
    builder.OpenComponent<TextBlock>(0);
    builder.AddAttribute(1, "TextBinding", textBinding);
    builder.AddAttribute(2, "TextWrap", true);
    builder.AddAttribute(3, "Id", id);
    builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
    builder.AddAttribute(5, "Margin", margin);
    builder.CloseComponent();
  }

  /// <summary>
  /// The visibility binding is optional here because the Description row shows its HTML text with
  /// no visibility binding.
  /// </summary>
  private static void AddHtmlValue(RenderTreeBuilder builder, int id, string textBinding, string? visibilityBinding, string margin)
  {
    builder.OpenComponent<HtmlTextBlock>(0);
    builder.AddAttribute(1, "TextBinding", textBinding);
    builder.AddAttribute(2, "TextWrap", true);
    builder.AddAttribute(3, "Id", id);
    if (visibilityBinding != null)
      builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
    builder.AddAttribute(5, "Margin", margin);
    builder.CloseComponent();
  }

  private static void AddContentValue(RenderTreeBuilder builder, int id, string contentBinding, string visibilityBinding, string margin)
  {
    builder.OpenComponent<ContentControl>(0);
    builder.AddAttribute(1, "ContentBinding", contentBinding);
    builder.AddAttribute(2, "Id", id);
    builder.AddAttribute(3, "VisibilityBinding", visibilityBinding);
    builder.AddAttribute(4, "Margin", margin);
    builder.CloseComponent();
  }

  /// <summary>
  /// The interpolation doubles braces to emit literal ones; for path "QuestRewardList" the items
  /// binding becomes "{Binding Path=QuestRewardList}". Visibility always comes from ZeroVisibility
  /// on the same path, and the margin is fixed at "5,10,0,0".
  /// </summary>
  private static void AddListValue(RenderTreeBuilder builder, int id, string path, string? itemTemplate, string? itemTemplateSelector)
  {
    builder.OpenComponent<ItemsControlElement>(0);
    builder.AddAttribute(1, "ItemsSourceBinding", $"{{Binding Path={path}}}");
    if (itemTemplate != null)
      builder.AddAttribute(2, "ItemTemplate", itemTemplate);
    if (itemTemplateSelector != null)
      builder.AddAttribute(3, "ItemTemplateSelector", itemTemplateSelector);
    builder.AddAttribute(4, "Id", id);
    builder.AddAttribute(5, "VisibilityBinding", ZeroVisibility(path));
    builder.AddAttribute(6, "Margin", "5,10,0,0");
    // An empty ItemsControlContent is supplied as child content, so the items control has an item
    // host to render into.
    builder.AddAttribute(7, "ChildContent", (RenderFragment)(items =>
    {
      items.OpenComponent<ItemsControlContent>(0);
      items.CloseComponent();
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// For "PrefaceText" this yields "{Binding Path=PrefaceText, Converter=convZeroToObject,
  /// ConverterParameter={StaticResource CollapsedVisible}}"; the four doubled closing braces close
  /// both the parameter and the binding.
  /// </summary>
  private static string ZeroVisibility(string path) => $"{{Binding Path={path}, Converter=convZeroToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";

  /// <summary>
  /// Matches ZeroVisibility in shape but names the convNullToObject converter; rows for single
  /// values such as RawLevel or FavorNpc use this form, while text and list rows use
  /// ZeroVisibility.
  /// </summary>
  private static string NullVisibility(string path) => $"{{Binding Path={path}, Converter=convNullToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";
}
