/*
 * Builds, in code, a Blazor layout that shows one recipe object as a tree of WPF-style layout
 * components. The tree has a header with an icon and the recipe name, two side-by-side label/value
 * grids, and a link list below them. OnInitialized takes its data context from
 * BindingTree.InitLayout. After the first render the layout attaches itself to its parent, and
 * each child-loaded notice is forwarded to that parent. Every displayed value is a binding string
 * such as "{Binding Path=...}" handed to the rendered components; this class only composes markup
 * and resolves no data itself. Static helpers wrap each element in the dock, stack or grid
 * container components, so the builder methods pass only position, id and binding text.
 */
namespace PgObjects;

#region Using Directives

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using WpfLayout.Blazor;

#endregion

/// <summary>
/// Layout component that also acts as a framework-element parent. The parent link, data context and
/// root panel are set only by this class's own methods, through private setters.
/// </summary>
public class PgRecipeLayout1: LayoutComponentBase, ILayout, IFrameworkElementParent
{
  /// <summary>
  /// DataContext is taken from the out value of BindingTree.InitLayout before base.OnInitialized
  /// runs, so it is set before the first BuildRenderTree call.
  /// </summary>
  protected override void OnInitialized()
  {
    BindingTree.InitLayout(this, out object DataContextObject);

    DataContext = DataContextObject;

    base.OnInitialized();
  }

  /// <summary>
  /// Parent must be set before the first render completes; OnAfterRender reads it only on that
  /// first pass.
  /// </summary>
  public void SetParent(ILayoutParent parent)
  {
    Parent = parent;
  }

  /// <summary>
  /// Attachment happens only when firstRender is true, so it runs once per instance. If Parent is
  /// still null then, the null-conditional call skips it and nothing retries later.
  /// </summary>
  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);

    if (firstRender == true)
    {
      Parent?.SetAttachedLayout(this);
    }
  }

  public ILayoutParent? Parent { get; private set; }
  public object? DataContext { get; private set; }
  public PanelElement? RootPanel { get; private set; }

  /// <summary>
  /// Lookups by name always fail here: the out value is null and the result is false, whatever name
  /// is passed.
  /// </summary>
  public bool FindChildByName(string name, out FrameworkElement? child)
  {
    child = null;

    return false;
  }

  /// <summary>
  /// Each call replaces RootPanel with the latest child. A child that is not a PanelElement makes
  /// the 'as' cast yield null, which clears RootPanel.
  /// </summary>
  public void AddChild(FrameworkElement child)
  {
    RootPanel = child as PanelElement;
  }

  /// <summary>
  /// The child argument is not inspected; every call forwards one NotifyLayoutLoaded to the parent,
  /// if there is one.
  /// </summary>
  public void NotifyChildLoaded(FrameworkElement child)
  {
    Parent?.NotifyLayoutLoaded(this);
  }

  /// <summary>
  /// The whole tree sits inside a CascadingValue carrying this instance, so descendants can receive
  /// it as a cascading PgRecipeLayout1. Body is emitted first, then the root dock panel with id
  /// 2824.
  /// </summary>
  protected override void BuildRenderTree(RenderTreeBuilder builder)
  {
    builder.OpenComponent<CascadingValue<PgRecipeLayout1>>(0);
    builder.AddAttribute(1, "Value", this);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(cascadingBuilder =>
    {
      cascadingBuilder.AddContent(3, Body);
      cascadingBuilder.OpenComponent<System.Windows.Controls.DockPanelElement>(4);
      cascadingBuilder.AddAttribute(5, "Id", 2824);
      cascadingBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(rootBuilder =>
      {
        // The header is docked Top. The details part is docked None and is the only entry flagged
        // IsLast, so it is the final child of the root dock panel.
        AddDockContent(rootBuilder, "Top", false, BuildHeader);
        AddDockContent(rootBuilder, "None", true, BuildDetails);
      }));
      cascadingBuilder.CloseComponent();
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// Header is a centred dock panel with a 10-unit top margin. A 64x64 icon, bound through
  /// convIdToImageSource to ObjectIconId, is docked left. A nested dock panel fills the rest with
  /// the fixed "Recipe:" label and the bound ObjectName.
  /// </summary>
  private static void BuildHeader(RenderTreeBuilder builder)
  {
    builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
    builder.AddAttribute(1, "Id", 2825);
    builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
    builder.AddAttribute(3, "Margin", "0,10,0,0");
    builder.AddAttribute(4, "ChildContent", (RenderFragment)(headerBuilder =>
    {
      AddDockContent(headerBuilder, "Left", false, iconBuilder =>
      {
        iconBuilder.OpenComponent<System.Windows.Controls.Image>(0);
        iconBuilder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
        iconBuilder.AddAttribute(2, "Id", 2826);
        iconBuilder.AddAttribute(3, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
        iconBuilder.AddAttribute(4, "Width", 64d);
        iconBuilder.AddAttribute(5, "Height", 64d);
        iconBuilder.CloseComponent();
      });

      AddDockContent(headerBuilder, "None", true, titleBuilder =>
      {
        titleBuilder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
        titleBuilder.AddAttribute(1, "Id", 2827);
        titleBuilder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
        titleBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(nameBuilder =>
        {
          // The label uses the literal "Text" attribute without wrapping; the value uses
          // "TextBinding" with wrapping, so a long recipe name wraps instead of widening the
          // header.
          AddDockContent(nameBuilder, "Left", false, labelBuilder => AddTitleText(labelBuilder, "Text", "Recipe:", false, 2828));
          AddDockContent(nameBuilder, "None", true, valueBuilder => AddTitleText(valueBuilder, "TextBinding", "{Binding Path=ObjectName}", true, 2829));
        }));
        titleBuilder.CloseComponent();
      });
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// textAttribute picks whether text is literal content ("Text") or a binding string
  /// ("TextBinding"), so one helper serves both header pieces. Both get bold 18-point text.
  /// TextWrap is emitted only when true; otherwise the component's own default applies.
  /// </summary>
  private static void AddTitleText(RenderTreeBuilder builder, string textAttribute, string text, bool textWrap, int id)
  {
    builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
    builder.AddAttribute(1, textAttribute, text);
    builder.AddAttribute(2, "FontWeight", "Bold");
    builder.AddAttribute(3, "FontSize", 18);
    if (textWrap)
      builder.AddAttribute(4, "TextWrap", true);
    builder.AddAttribute(5, "Id", id);
    builder.AddAttribute(6, "Margin", "10,0,0,0");
    builder.CloseComponent();
  }

  /// <summary>
  /// The two detail grids are docked Top. The remaining space goes to a ContentControl bound to the
  /// whole data context ("{Binding}") and rendered through the template named LinkListTemplate.
  /// </summary>
  private static void BuildDetails(RenderTreeBuilder builder)
  {
    builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
    builder.AddAttribute(1, "Id", 2830);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(detailsBuilder =>
    {
      AddDockContent(detailsBuilder, "Top", false, BuildDetailGrids);
      AddDockContent(detailsBuilder, "None", true, linkBuilder =>
      {
        linkBuilder.OpenComponent<System.Windows.Controls.ContentControl>(0);
        linkBuilder.AddAttribute(1, "ContentBinding", "{Binding}");
        linkBuilder.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
        linkBuilder.AddAttribute(3, "Id", 2902);
        linkBuilder.CloseComponent();
      });
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// The outer grid declares two columns with no width attribute. The left grid goes in column 0
  /// and the right grid in column 1. Both pass a null row, so no Row attribute is emitted for them.
  /// </summary>
  private static void BuildDetailGrids(RenderTreeBuilder builder)
  {
    builder.OpenComponent<System.Windows.Controls.GridElement>(0);
    builder.AddAttribute(1, "Id", 2831);
    builder.AddAttribute(2, "Margin", "10,10,10,10");
    builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
    {
      columnBuilder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
      columnBuilder.CloseComponent();
      columnBuilder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(1);
      columnBuilder.CloseComponent();
    }));
    builder.AddAttribute(4, "Content", (RenderFragment)(contentBuilder =>
    {
      AddGridCell(contentBuilder, 0, null, BuildLeftGrid);
      AddGridCell(contentBuilder, 1, null, BuildRightGrid);
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// rowCount 16 matches the rows 0 through 15 filled below; a new field needs both a new row index
  /// and a larger count. Each label and its value share one visibility binding on the same
  /// property, so they appear or hide as a pair.
  /// </summary>
  private static void BuildLeftGrid(RenderTreeBuilder builder)
  {
    AddDetailGrid(builder, 2832, 16, cells =>
    {
      // Description has no visibility binding on either side, so this row is always present. Its
      // value is an HtmlTextBlock rather than a plain TextBlock.
      AddLabel(cells, 0, "Description:", true, 2833, null);
      AddGridCell(cells, 1, 0, descriptionBuilder =>
      {
        descriptionBuilder.OpenComponent<CustomControls.HtmlTextBlock>(0);
        descriptionBuilder.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
        descriptionBuilder.AddAttribute(2, "TextWrap", true);
        descriptionBuilder.AddAttribute(3, "Id", 2834);
        descriptionBuilder.AddAttribute(4, "Margin", "5,0,0,10");
        descriptionBuilder.CloseComponent();
      });

      AddLabel(cells, 1, "Skill:", false, 2835, NullVisibility("Skill_Key"));
      // AddLinkValue adds its own NullVisibility on the key path, matching the label's binding on
      // "Skill_Key".
      AddLinkValue(cells, 1, "Skill_Key", "SkillObjects", 2836);

      AddLabel(cells, 2, "Level Required:", true, 2837, NullVisibility("RawSkillLevelReq"));
      AddTextValue(cells, 2, "{Binding Path=RawSkillLevelReq}", 2838, NullVisibility("RawSkillLevelReq"));

      AddLabel(cells, 3, "Prerequired Recipe:", false, 2839, NullVisibility("PrereqRecipe_Key"));
      AddLinkValue(cells, 3, "PrereqRecipe_Key", "RecipeObjects", 2840);

      AddLabel(cells, 4, "Prototype Result Items:", true, 2841, ZeroVisibility("ProtoResultItemList"));
      // List rows pair a ZeroVisibility label with AddListValue, which applies ZeroVisibility to
      // the same list path internally. Only the item-based lists pass the selNextOrLastObject
      // template selector.
      AddListValue(cells, 4, "ProtoResultItemList", 2842, "selNextOrLastObject");

      AddLabel(cells, 5, "Ingredients:", true, 2843, ZeroVisibility("IngredientList"));
      AddListValue(cells, 5, "IngredientList", 2844, "selNextOrLastObject");

      AddLabel(cells, 6, "XP Reward:", true, 2845, null);
      // XP Reward binds to the whole object and lets convObjectToText pick the text via
      // ConverterParameter=Xp. It has no visibility binding, so it always shows.
      AddTextValue(cells, 6, "{Binding Converter=convObjectToText, ConverterParameter=Xp}", 2846, null);

      AddLabel(cells, 7, "Drop Off:", true, 2847, NullVisibility("RawRewardSkillXpDropOffLevel"));
      AddTextValue(cells, 7, "{Binding Converter=convObjectToText, ConverterParameter=DropOff}", 2848, NullVisibility("RawRewardSkillXpDropOffLevel"));

      AddLabel(cells, 8, "Result:", true, 2849, ZeroVisibility("ResultItemList"));
      AddListValue(cells, 8, "ResultItemList", 2850, "selNextOrLastObject");

      AddLabel(cells, 9, "Result Effects:", true, 2851, ZeroVisibility("ResultEffectList"));
      AddListValue(cells, 9, "ResultEffectList", 2852, null);

      AddLabel(cells, 10, "Costs:", true, 2853, ZeroVisibility("CostList"));
      AddListValue(cells, 10, "CostList", 2854, null);

      AddLabel(cells, 11, "Reset Time:", true, 2855, NullVisibility("RawResetTime"));
      AddTextValue(cells, 11, "{Binding Path=RawResetTime, Converter=convTimeSpanToInterval}", 2856, NullVisibility("RawResetTime"));

      AddLabel(cells, 12, "Keywords:", true, 2857, ZeroVisibility("KeywordList"));
      // The converter parameter names a static text map, so the keyword list's displayed text
      // comes from RecipeKeywordTextMap through convEnumToText.
      AddTextValue(cells, 12, "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}", 2858, ZeroVisibility("KeywordList"));

      AddLabel(cells, 13, "Other Requirements:", true, 2859, ZeroVisibility("OtherRequirementList"));
      AddListValue(cells, 13, "OtherRequirementList", 2860, null);

      AddLabel(cells, 14, "Source:", true, 2861, ZeroVisibility("SourceList"));
      AddListValue(cells, 14, "SourceList", 2862, null);

      AddLabel(cells, 15, "Attribute Must Not Be Zero:", false, 2863, NullVisibility("RequiredAttributeNonZero_Key"));
      AddLinkValue(cells, 15, "RequiredAttributeNonZero_Key", "AttributeObjects", 2864);
    });
  }

  /// <summary>
  /// rowCount 17 covers rows 0 through 16. Two rows, usage delay and dye colour, build custom value
  /// cells instead of using AddTextValue. Each of those places the visibility binding on the
  /// container it builds.
  /// </summary>
  private static void BuildRightGrid(RenderTreeBuilder builder)
  {
    AddDetailGrid(builder, 2865, 17, cells =>
    {
      AddLabel(cells, 0, "Sort Skill:", false, 2866, NullVisibility("SortSkill_Key"));
      AddLinkValue(cells, 0, "SortSkill_Key", "SkillObjects", 2867);

      AddLabel(cells, 1, "Reward Skill:", false, 2868, NullVisibility("RewardSkill_Key"));
      AddLinkValue(cells, 1, "RewardSkill_Key", "SkillObjects", 2869);

      AddLabel(cells, 2, "Reward Allow Bonus Xp:", true, 2870, NullVisibility("RawRewardAllowBonusXp"));
      // Boolean-valued rows pass the NoYesNull resource to convBooleanToObject; the same pattern
      // repeats for RawIsItemMenuKeywordReqSufficient.
      AddTextValue(cells, 2, "{Binding Path=RawRewardAllowBonusXp, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 2871, NullVisibility("RawRewardAllowBonusXp"));

      AddLabel(cells, 3, "Shares Reset Timer With:", false, 2872, NullVisibility("SharesResetTimerWith_Key"));
      AddLinkValue(cells, 3, "SharesResetTimerWith_Key", "RecipeObjects", 2873);

      AddLabel(cells, 4, "Item Menu Label:", true, 2874, ZeroVisibility("ItemMenuLabel"));
      AddTextValue(cells, 4, "{Binding Path=ItemMenuLabel}", 2875, ZeroVisibility("ItemMenuLabel"));

      AddLabel(cells, 5, "Item Keywords:", true, 2876, ZeroVisibility("RecipeItemKeyword"));
      AddTextValue(cells, 5, "{Binding Path=RecipeItemKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}", 2877, ZeroVisibility("RecipeItemKeyword"));

      AddLabel(cells, 6, "Is Item Menu Keyword Req Sufficient:", true, 2878, NullVisibility("RawIsItemMenuKeywordReqSufficient"));
      AddTextValue(cells, 6, "{Binding Path=RawIsItemMenuKeywordReqSufficient, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 2879, NullVisibility("RawIsItemMenuKeywordReqSufficient"));

      AddLabel(cells, 7, "Item Menu Category:", true, 2880, ZeroVisibility("ItemMenuCategory"));
      AddTextValue(cells, 7, "{Binding Path=ItemMenuCategory}", 2881, ZeroVisibility("ItemMenuCategory"));

      AddLabel(cells, 8, "Item Menu Category Level:", true, 2882, NullVisibility("RawItemMenuCategoryLevel"));
      AddTextValue(cells, 8, "{Binding Path=RawItemMenuCategoryLevel}", 2883, NullVisibility("RawItemMenuCategoryLevel"));

      AddLabel(cells, 9, "Number of Items:", true, 2884, NullVisibility("RawNumResultItems"));
      AddTextValue(cells, 9, "{Binding Path=RawNumResultItems}", 2885, NullVisibility("RawNumResultItems"));

      AddLabel(cells, 10, "Action:", true, 2886, ZeroVisibility("ActionLabel"));
      AddTextValue(cells, 10, "{Binding Path=ActionLabel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeActionTextMap}}", 2887, ZeroVisibility("ActionLabel"));

      AddLabel(cells, 11, "Usage Delay:", true, 2888, NullVisibility("RawUsageDelay"));
      // AddGridCell takes the column before the row, so this call puts the cell at column 1, row
      // 11.
      AddGridCell(cells, 1, 11, delayBuilder =>
      {
        // A horizontal stack pairs the bound RawUsageDelay value with the fixed text "second(s)".
        // Visibility is set on the stack, so the value and unit hide together.
        delayBuilder.OpenComponent<System.Windows.Controls.StackPanelElement>(0);
        delayBuilder.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
        delayBuilder.AddAttribute(2, "Id", 2889);
        delayBuilder.AddAttribute(3, "VisibilityBinding", NullVisibility("RawUsageDelay"));
        delayBuilder.AddAttribute(4, "Margin", "5,0,0,10");
        delayBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(stackBuilder =>
        {
          AddStackContent(stackBuilder, valueBuilder =>
          {
            valueBuilder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            valueBuilder.AddAttribute(1, "TextBinding", "{Binding Path=RawUsageDelay}");
            valueBuilder.AddAttribute(2, "TextWrap", true);
            valueBuilder.AddAttribute(3, "Id", 2890);
            valueBuilder.AddAttribute(4, "Margin", "0,0,5,0");
            valueBuilder.CloseComponent();
          });
          AddStackContent(stackBuilder, unitBuilder =>
          {
            unitBuilder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            unitBuilder.AddAttribute(1, "Text", "second(s)");
            unitBuilder.AddAttribute(2, "Id", 2891);
            unitBuilder.CloseComponent();
          });
        }));
        delayBuilder.CloseComponent();
      });

      AddLabel(cells, 12, "Usage Delay Message:", true, 2892, ZeroVisibility("UsageDelayMessage"));
      AddTextValue(cells, 12, "{Binding Path=UsageDelayMessage}", 2893, ZeroVisibility("UsageDelayMessage"));

      AddLabel(cells, 13, "Usage Animation:", true, 2894, ZeroVisibility("UsageAnimation"));
      AddTextValue(cells, 13, "{Binding Path=UsageAnimation, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeUsageAnimationTextMap}}", 2895, ZeroVisibility("UsageAnimation"));

      AddLabel(cells, 14, "Usage Animation End:", true, 2896, ZeroVisibility("UsageAnimationEnd"));
      AddTextValue(cells, 14, "{Binding Path=UsageAnimationEnd}", 2897, ZeroVisibility("UsageAnimationEnd"));

      AddLabel(cells, 15, "Dye Color:", true, 2898, NullVisibility("DyeColor"));
      // Dye colour is shown as a left-aligned 48x16 swatch whose background is bound to DyeColor
      // through convRgbColorToBrush, with no text.
      AddGridCell(cells, 1, 15, colorBuilder =>
      {
        colorBuilder.OpenComponent<System.Windows.Controls.BorderElement>(0);
        colorBuilder.AddAttribute(1, "BackgroundBinding", "{Binding Path=DyeColor, Converter=convRgbColorToBrush}");
        colorBuilder.AddAttribute(2, "Id", 2899);
        colorBuilder.AddAttribute(3, "VisibilityBinding", NullVisibility("DyeColor"));
        colorBuilder.AddAttribute(4, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Left);
        colorBuilder.AddAttribute(5, "Margin", "5,0,0,10");
        colorBuilder.AddAttribute(6, "Width", 48d);
        colorBuilder.AddAttribute(7, "Height", 16d);
        colorBuilder.CloseComponent();
      });

      AddLabel(cells, 16, "Ingredient Keywords:", true, 2900, ZeroVisibility("ValidationIngredientKeywordList"));
      AddTextValue(cells, 16, "{Binding Path=ValidationIngredientKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}", 2901, ZeroVisibility("ValidationIngredientKeywordList"));
    });
  }

  /// <summary>
  /// Builds a binding string by plain concatenation. For example, "Skill_Key" gives "{Binding
  /// Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource
  /// CollapsedVisible}}". The path is not escaped, so it must be a plain property path with no
  /// commas or braces.
  /// </summary>
  private static string NullVisibility(string path)
  {
    return "{Binding Path=" + path + ", Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
  }

  /// <summary>
  /// Same shape as NullVisibility but names convZeroToObject. It is used for lists, strings and
  /// enum-valued properties rather than nullable raw values.
  /// </summary>
  private static string ZeroVisibility(string path)
  {
    return "{Binding Path=" + path + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
  }

  /// <summary>
  /// Each docked child needs two wrappers: DockPanelContent carries the Dock side, and
  /// DockPanelContainer holds the content. IsLast is written only when true, so earlier entries
  /// leave it at the component default.
  /// </summary>
  private static void AddDockContent(RenderTreeBuilder builder, string dock, bool isLast, RenderFragment content)
  {
    builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(0);
    builder.AddAttribute(1, "Dock", dock);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(containerBuilder =>
    {
      containerBuilder.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(0);
      if (isLast)
        containerBuilder.AddAttribute(1, "IsLast", true);
      containerBuilder.AddAttribute(2, "ChildContent", content);
      containerBuilder.CloseComponent();
    }));
    builder.CloseComponent();
  }

  /// <summary>
  /// Wraps one child in StackPanelContent, the container the stack panel expects for each entry.
  /// </summary>
  private static void AddStackContent(RenderTreeBuilder builder, RenderFragment content)
  {
    builder.OpenComponent<WpfLayout.Blazor.StackPanelContent>(0);
    builder.AddAttribute(1, "ChildContent", content);
    builder.CloseComponent();
  }

  /// <summary>
  /// Columns are sized 1* and 3*, so labels take a quarter of the width and values three quarters.
  /// Every row is Auto height, so hidden rows whose elements take no space add no height. A
  /// rowCount of 0 emits no row definitions.
  /// </summary>
  private static void AddDetailGrid(RenderTreeBuilder builder, int id, int rowCount, RenderFragment cells)
  {
    builder.OpenComponent<System.Windows.Controls.GridElement>(0);
    builder.AddAttribute(1, "Id", id);
    builder.AddAttribute(2, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
    {
      columnBuilder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
      columnBuilder.AddAttribute(1, "Width", "1*");
      columnBuilder.CloseComponent();
      columnBuilder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(2);
      columnBuilder.AddAttribute(3, "Width", "3*");
      columnBuilder.CloseComponent();
    }));
    builder.AddAttribute(3, "RowDefinitions", (RenderFragment)(rowBuilder =>
    {
      // One RowDefinition is emitted per row index, all at the same sequence number, as Blazor
      // permits for frames produced in a loop.
      for (int i = 0; i < rowCount; i++)
      {
        rowBuilder.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
        rowBuilder.AddAttribute(1, "Height", "Auto");
        rowBuilder.CloseComponent();
      }
    }));
    builder.AddAttribute(4, "Content", cells);
    builder.CloseComponent();
  }

  /// <summary>
  /// A null row omits the Row attribute entirely, leaving placement to GridContent's default; both
  /// detail grids rely on this inside the outer grid.
  /// </summary>
  private static void AddGridCell(RenderTreeBuilder builder, int column, int? row, RenderFragment content)
  {
    builder.OpenComponent<WpfLayout.Blazor.GridContent>(0);
    builder.AddAttribute(1, "Column", column);
    if (row.HasValue)
      builder.AddAttribute(2, "Row", row.Value);
    builder.AddAttribute(3, "ChildContent", content);
    builder.CloseComponent();
  }

  /// <summary>
  /// Labels always go in column 0, right-aligned, with a 10-unit bottom margin that matches the
  /// values' bottom margin so each pair stays level. A null visibilityBinding leaves the label
  /// always visible.
  /// </summary>
  private static void AddLabel(RenderTreeBuilder builder, int row, string text, bool textWrap, int id, string? visibilityBinding)
  {
    AddGridCell(builder, 0, row, labelBuilder =>
    {
      labelBuilder.OpenComponent<System.Windows.Controls.TextBlock>(0);
      labelBuilder.AddAttribute(1, "Text", text);
      if (textWrap)
        labelBuilder.AddAttribute(2, "TextWrap", true);
      labelBuilder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
      labelBuilder.AddAttribute(4, "Id", id);
      if (visibilityBinding != null)
        labelBuilder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
      labelBuilder.AddAttribute(6, "Margin", "0,0,0,10");
      labelBuilder.CloseComponent();
    });
  }

  /// <summary>
  /// Values go in column 1 and always wrap. The 5-unit left margin separates them from the
  /// right-aligned labels.
  /// </summary>
  private static void AddTextValue(RenderTreeBuilder builder, int row, string textBinding, int id, string? visibilityBinding)
  {
    AddGridCell(builder, 1, row, valueBuilder =>
    {
      valueBuilder.OpenComponent<System.Windows.Controls.TextBlock>(0);
      valueBuilder.AddAttribute(1, "TextBinding", textBinding);
      valueBuilder.AddAttribute(2, "TextWrap", true);
      valueBuilder.AddAttribute(3, "Id", id);
      if (visibilityBinding != null)
        valueBuilder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
      valueBuilder.AddAttribute(5, "Margin", "5,0,0,10");
      valueBuilder.CloseComponent();
    });
  }

  /// <summary>
  /// The one key path feeds three bindings: convKeyToObject with the table name resolves the
  /// command parameter, convKeyToObjectName gives the link text, and NullVisibility hides the link.
  /// For example, "Skill_Key" with "SkillObjects" yields "{Binding Path=Skill_Key,
  /// Converter=convKeyToObject, ConverterParameter=SkillObjects}".
  /// </summary>
  private static void AddLinkValue(RenderTreeBuilder builder, int row, string keyPath, string objectTable, int id)
  {
    AddGridCell(builder, 1, row, linkBuilder =>
    {
      linkBuilder.OpenComponent<System.Windows.Documents.Hyperlink>(0);
      linkBuilder.AddAttribute(1, "Command", "NavigateLinkCommand");
      linkBuilder.AddAttribute(2, "CommandParameterBinding", "{Binding Path=" + keyPath + ", Converter=convKeyToObject, ConverterParameter=" + objectTable + "}");
      linkBuilder.AddAttribute(3, "TextBinding", "{Binding Path=" + keyPath + ", Converter=convKeyToObjectName, ConverterParameter=" + objectTable + ", Mode=OneWay}");
      linkBuilder.AddAttribute(4, "NavigateUri", "unused");
      linkBuilder.AddAttribute(5, "TextWrap", true);
      linkBuilder.AddAttribute(6, "Id", id);
      linkBuilder.AddAttribute(7, "VisibilityBinding", NullVisibility(keyPath));
      linkBuilder.AddAttribute(8, "Margin", "5,0,0,10");
      linkBuilder.CloseComponent();
    });
  }

  /// <summary>
  /// The items control binds its source to listPath and hides through ZeroVisibility on that same
  /// path. The template selector is written only when given. Its child is a bare
  /// ItemsControlContent&lt;object&gt; with no attributes.
  /// </summary>
  private static void AddListValue(RenderTreeBuilder builder, int row, string listPath, int id, string? itemTemplateSelector)
  {
    AddGridCell(builder, 1, row, listBuilder =>
    {
      listBuilder.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(0);
      listBuilder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=" + listPath + "}");
      if (itemTemplateSelector != null)
        listBuilder.AddAttribute(2, "ItemTemplateSelector", itemTemplateSelector);
      listBuilder.AddAttribute(3, "Id", id);
      listBuilder.AddAttribute(4, "VisibilityBinding", ZeroVisibility(listPath));
      listBuilder.AddAttribute(5, "Margin", "5,0,0,10");
      listBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(itemsBuilder =>
      {
        itemsBuilder.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(0);
        itemsBuilder.CloseComponent();
      }));
      listBuilder.CloseComponent();
    });
  }
}
