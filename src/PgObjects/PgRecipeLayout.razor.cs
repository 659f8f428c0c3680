/*
 * Builds a fixed recipe detail page as a Blazor render tree of layout components, with data
 * bindings passed as strings in WPF binding syntax. BuildRenderTree cascades the layout instance,
 * renders Body, and then a dock panel whose chain of AddDocked calls nests a header (icon plus
 * title) above a details area. The details area holds two side-by-side grids from AddTable, filled
 * row by row by RenderMainRows and RenderExtraRows, and then a link list. Each grid cell goes
 * through AddCell, with AddLabel in column 0 and AddText, AddLink, AddList or AddParticle in
 * column 1. NullVisibility and ZeroVisibility build the visibility binding that most label and
 * value pairs share, and every render helper is static and keeps no state.
 */
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using WpfLayout.Blazor;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using Hyperlink = System.Windows.Documents.Hyperlink;
using Orientation = WpfLayout.Blazor.Orientation;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using Thickness = System.Windows.Thickness;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgObjects;
public partial class PgRecipeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Whitespace markup placed between sibling components; AddCell, AddDocked, RenderTables and
    /// the row and column definition builders emit it only between items, never before the first
    /// one.
    /// </summary>
    private const string Separator = "\r\n";

    /// <summary>
    /// Wraps everything in a CascadingValue whose Value is this layout, so components below can
    /// receive the instance as a cascading parameter. Body comes first, then the page dock panel.
    /// AddDocked at sequence 8 puts the header at Top with a 10-unit top padding, and its remainder
    /// places the details with Dock None as the last container.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgRecipeLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
        {
            layoutBuilder.AddContent(3, Body);
            layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
            layoutBuilder.OpenComponent<DockPanel>(5);
            layoutBuilder.AddAttribute(6, "Id", 1508);
            // The remainder starts at sequence 20 because it is rendered into the same fragment as
            // the header's container, which already uses sequence numbers 0 through 4.
            layoutBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(pageBuilder =>
                AddDocked(pageBuilder, 8, "Top", new Thickness(0d, 10d, 0d, 0d), RenderHeader,
                    remainderBuilder => AddDocked(remainderBuilder, 20, "None", null, RenderDetails, null))));
            layoutBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one DockPanelContent at the given dock side and, inside its ChildContent, a
    /// DockPanelContainer holding content. When remainder is given, it runs in that same fragment
    /// after a separator, so each further AddDocked nests inside the previous one rather than
    /// sitting beside it. sequence, sequence+1 and sequence+2 are used on the outer builder, and
    /// the inner fragment uses 0 to 4, so a remainder has to start above 4. A null remainder marks
    /// the container IsLast, and a null padding leaves the Padding attribute out.
    /// </summary>
    private static void AddDocked(RenderTreeBuilder builder, int sequence, string dock, object? padding, RenderFragment content, RenderFragment? remainder)
    {
        builder.OpenComponent<DockPanelContent>(sequence);
        builder.AddAttribute(sequence + 1, "Dock", dock);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(dockBuilder =>
        {
            dockBuilder.OpenComponent<DockPanelContainer>(0);
            if (remainder == null)
                dockBuilder.AddAttribute(1, "IsLast", true);
            if (padding != null)
                dockBuilder.AddAttribute(2, "Padding", padding);
            dockBuilder.AddAttribute(3, "ChildContent", content);
            dockBuilder.CloseComponent();

            if (remainder != null)
            {
                dockBuilder.AddMarkupContent(4, Separator);
                remainder(dockBuilder);
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Centers a dock panel horizontally with a 10-unit top margin. The icon docks Left and the
    /// title fills the rest as the last container, its remainder starting at 10 for the same
    /// sequence reason as in BuildRenderTree.
    /// </summary>
    private static void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 1509);
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Stretch));
        builder.AddAttribute(3, "Margin", new Thickness(0d, 10d, 0d, 0d));
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(headerBuilder =>
            AddDocked(headerBuilder, 5, "Left", null, RenderIcon,
                remainderBuilder => AddDocked(remainderBuilder, 10, "None", null, RenderTitle, null))));
        builder.CloseComponent();
    }

    /// <summary>
    /// Shows a 64 by 64 image whose source is bound to ObjectIconId through the convIdToImageSource
    /// converter, aligned to the top of its slot.
    /// </summary>
    private static void RenderIcon(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Image>(0);
        builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
        builder.AddAttribute(2, "Id", 1510);
        builder.AddAttribute(3, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
        builder.AddAttribute(4, "Dimension", new Dimension(64d, 64d));
        builder.CloseComponent();
    }

    /// <summary>
    /// Docks a static "Recipe:" label on the left and the bound ObjectName after it. Each container
    /// adds a left padding of 10 on top of the 10-unit left margin that AddTitleText gives every
    /// text block. Only the name wraps, so a long recipe name can break over lines while the label
    /// stays on one.
    /// </summary>
    private static void RenderTitle(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 1511);
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(titleBuilder =>
            AddDocked(titleBuilder, 4, "Left", new Thickness(10d, 0d, 0d, 0d),
                labelBuilder => AddTitleText(labelBuilder, "TextInit", "Recipe:", 1512, false),
                remainderBuilder => AddDocked(remainderBuilder, 10, "None", new Thickness(10d, 0d, 0d, 0d),
                    nameBuilder => AddTitleText(nameBuilder, "TextBinding", "{Binding Path=ObjectName}", 1513, true), null))));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a bold text block of font size 18. textAttribute decides whether text is a fixed
    /// string (TextInit) or a binding expression (TextBinding). The TextWrap attribute is left out
    /// entirely when textWrap is false rather than set to false.
    /// </summary>
    private static void AddTitleText(RenderTreeBuilder builder, string textAttribute, string text, int id, bool textWrap)
    {
        builder.OpenComponent<TextBlock>(0);
        builder.AddAttribute(1, textAttribute, text);
        builder.AddAttribute(2, "FontWeight", "Bold");
        builder.AddAttribute(3, "FontSize", 18);
        if (textWrap)
            builder.AddAttribute(4, "TextWrap", true);
        builder.AddAttribute(5, "Id", id);
        builder.AddAttribute(6, "Margin", new Thickness(10d, 0d, 0d, 0d));
        builder.CloseComponent();
    }

    /// <summary>
    /// Stacks the two tables at Top with 10 units of padding on every side, and places the link
    /// list below them as the last container.
    /// </summary>
    private static void RenderDetails(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 1514);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(detailsBuilder =>
            AddDocked(detailsBuilder, 3, "Top", new Thickness(10d), RenderTables,
                remainderBuilder => AddDocked(remainderBuilder, 10, "None", null, RenderLinkList, null))));
        builder.CloseComponent();
    }

    /// <summary>
    /// Binds a content control to the whole data context, since the binding has no path, and names
    /// LinkListTemplate as its template key.
    /// </summary>
    private static void RenderLinkList(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ContentControl>(0);
        builder.AddAttribute(1, "ContentBinding", "{Binding}");
        builder.AddAttribute(2, "ContentTemplateKey", "LinkListTemplate");
        builder.AddAttribute(3, "Id", 1592);
        builder.CloseComponent();
    }

    /// <summary>
    /// Outer two-column grid in which neither column definition sets a Width. Column 0 gets the
    /// main table with 19 row definitions and column 1 gets the extra table with 18, each built by
    /// AddTable.
    /// </summary>
    private static void RenderTables(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Grid>(0);
        builder.AddAttribute(1, "Id", 1515);
        builder.AddAttribute(2, "Margin", new Thickness(10d));
        builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
        {
            columnBuilder.OpenComponent<ColumnDefinition>(0);
            columnBuilder.CloseComponent();
            columnBuilder.AddMarkupContent(1, Separator);
            columnBuilder.OpenComponent<ColumnDefinition>(2);
            columnBuilder.CloseComponent();
        }));
        builder.AddAttribute(4, "Content", (RenderFragment)(contentBuilder =>
        {
            AddTable(contentBuilder, 0, 1516, 19, RenderMainRows);
            contentBuilder.AddMarkupContent(5, Separator);
            AddTable(contentBuilder, 1, 1553, 18, RenderExtraRows);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps an inner grid in a GridContent placed at column. The inner grid splits its two columns
    /// 1* to 3* in star notation, for labels and values, and declares rowCount rows of Auto height.
    /// rows then places its cells into those rows by index through AddCell. A rowCount of 0
    /// declares no rows and emits no separators.
    /// </summary>
    private static void AddTable(RenderTreeBuilder builder, int column, int id, int rowCount, RenderFragment rows)
    {
        builder.OpenComponent<GridContent>(0);
        builder.AddAttribute(1, "Column", column);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(tableBuilder =>
        {
            tableBuilder.OpenComponent<Grid>(0);
            tableBuilder.AddAttribute(1, "Id", id);
            tableBuilder.AddAttribute(2, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
            {
                columnBuilder.OpenComponent<ColumnDefinition>(0);
                columnBuilder.AddAttribute(1, "Width", "1*");
                columnBuilder.CloseComponent();
                columnBuilder.AddMarkupContent(2, Separator);
                columnBuilder.OpenComponent<ColumnDefinition>(3);
                columnBuilder.AddAttribute(4, "Width", "3*");
                columnBuilder.CloseComponent();
            }));
            tableBuilder.AddAttribute(3, "RowDefinitions", (RenderFragment)(rowBuilder =>
            {
                // The loop reuses sequence numbers 0 to 2 on every pass, since they mark a fixed
                // spot in this source. For a rowCount of 18 it emits 18 RowDefinition components
                // and 17 separators, none before the first.
                for (int i = 0; i < rowCount; i++)
                {
                    if (i > 0)
                        rowBuilder.AddMarkupContent(0, Separator);
                    rowBuilder.OpenComponent<RowDefinition>(1);
                    rowBuilder.AddAttribute(2, "Height", "Auto");
                    rowBuilder.CloseComponent();
                }
            }));
            tableBuilder.AddAttribute(4, "Content", rows);
            tableBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each row pairs a right-aligned label in column 0 with a value in column 1. Where a
    /// visibility binding is given, label and value get the same one, built from the same property
    /// path, so both follow the same converter result. Rows 0 and 6 pass null, so their labels
    /// carry no visibility binding. Scalar and key properties use NullVisibility, while lists use
    /// ZeroVisibility.
    /// </summary>
    private static void RenderMainRows(RenderTreeBuilder builder)
    {
        AddLabel(builder, 0, "Description:", 1517, null);
        // Description is the only value rendered through HtmlTextBlock instead of TextBlock.
        AddText<HtmlTextBlock>(builder, 0, "{Binding Path=Description}", 1518, null);

        // Labels beside links turn off wrapping. AddLink derives its own visibility from the key
        // path, which matches the label's NullVisibility call; the same holds for every link row.
        AddLabel(builder, 1, "Skill:", 1519, NullVisibility("Skill_Key"), textWrap: false);
        AddLink(builder, 1, "Skill_Key", "SkillObjects", 1520);

        AddLabel(builder, 2, "Level Required:", 1521, NullVisibility("RawSkillLevelReq"));
        AddText(builder, 2, "{Binding Path=RawSkillLevelReq}", 1522, NullVisibility("RawSkillLevelReq"));

        AddLabel(builder, 3, "Prerequired Recipe:", 1523, NullVisibility("PrereqRecipe_Key"), textWrap: false);
        AddLink(builder, 3, "PrereqRecipe_Key", "RecipeObjects", 1524);

        AddLabel(builder, 4, "Prototype Result Items:", 1525, ZeroVisibility("ProtoResultItemList"));
        // AddList builds its own ZeroVisibility binding from the list path. Passing true adds the
        // selNextOrLastObject item template selector, which is used here for the three item lists
        // but not for effects, costs, requirements or sources.
        AddList(builder, 4, "ProtoResultItemList", 1526, true);

        AddLabel(builder, 5, "Ingredients:", 1527, ZeroVisibility("IngredientList"));
        AddList(builder, 5, "IngredientList", 1528, true);

        AddLabel(builder, 6, "XP Reward:", 1529, null);
        // This binding has no Path, so the converter gets the whole data context along with the
        // parameter Xp. Row 7 does the same with DropOff, while its visibility still follows
        // RawRewardSkillXpDropOffLevel.
        AddText(builder, 6, "{Binding Converter=convObjectToText, ConverterParameter=Xp}", 1530, null);

        AddLabel(builder, 7, "Drop Off:", 1531, NullVisibility("RawRewardSkillXpDropOffLevel"));
        AddText(builder, 7, "{Binding Converter=convObjectToText, ConverterParameter=DropOff}", 1532, NullVisibility("RawRewardSkillXpDropOffLevel"));

        AddLabel(builder, 8, "Result:", 1533, ZeroVisibility("ResultItemList"));
        AddList(builder, 8, "ResultItemList", 1534, true);

        AddLabel(builder, 9, "Result Effects:", 1535, ZeroVisibility("ResultEffectList"));
        AddList(builder, 9, "ResultEffectList", 1536, false);

        AddLabel(builder, 10, "Costs:", 1537, ZeroVisibility("CostList"));
        AddList(builder, 10, "CostList", 1538, false);

        AddLabel(builder, 11, "Reset Time:", 1539, NullVisibility("RawResetTime"));
        AddText(builder, 11, "{Binding Path=RawResetTime, Converter=convTimeSpanToInterval}", 1540, NullVisibility("RawResetTime"));

        AddLabel(builder, 12, "Keywords:", 1541, ZeroVisibility("KeywordList"));
        // Keyword lists go through convEnumToText with a text map named by an x:Static reference
        // as the parameter; the extra table repeats this pattern with other maps.
        AddText(builder, 12, "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}", 1542, ZeroVisibility("KeywordList"));

        AddLabel(builder, 13, "Other Requirements:", 1543, ZeroVisibility("OtherRequirementList"));
        AddList(builder, 13, "OtherRequirementList", 1544, false);

        AddLabel(builder, 14, "Source:", 1545, ZeroVisibility("SourceList"));
        AddList(builder, 14, "SourceList", 1546, false);

        AddLabel(builder, 15, "Attribute Must Not Be Zero:", 1547, NullVisibility("RequiredAttributeNonZero_Key"), textWrap: false);
        AddLink(builder, 15, "RequiredAttributeNonZero_Key", "AttributeObjects", 1548);

        AddLabel(builder, 16, "Loop Particle:", 1549, NullVisibility("LoopParticle"));
        AddParticle(builder, 16, "LoopParticle", 1550);

        AddLabel(builder, 17, "Particle:", 1551, NullVisibility("Particle"));
        AddParticle(builder, 17, "Particle", 1552);
    }

    /// <summary>
    /// Fills the second table the same way, using rows 0 to 17. Rows 11 and 15 build their value
    /// cells by calling AddCell directly, because their values are a panel and a color swatch
    /// rather than one text element.
    /// </summary>
    private static void RenderExtraRows(RenderTreeBuilder builder)
    {
        AddLabel(builder, 0, "Sort Skill:", 1554, NullVisibility("SortSkill_Key"), textWrap: false);
        AddLink(builder, 0, "SortSkill_Key", "SkillObjects", 1555);

        AddLabel(builder, 1, "Reward Skill:", 1556, NullVisibility("RewardSkill_Key"), textWrap: false);
        AddLink(builder, 1, "RewardSkill_Key", "SkillObjects", 1557);

        AddLabel(builder, 2, "Reward Allow Bonus Xp:", 1558, NullVisibility("RawRewardAllowBonusXp"));
        // Nullable booleans go through convBooleanToObject with the NoYesNull resource as the
        // parameter.
        AddText(builder, 2, "{Binding Path=RawRewardAllowBonusXp, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 1559, NullVisibility("RawRewardAllowBonusXp"));

        AddLabel(builder, 3, "Shares Reset Timer With:", 1560, NullVisibility("SharesResetTimerWith_Key"), textWrap: false);
        AddLink(builder, 3, "SharesResetTimerWith_Key", "RecipeObjects", 1561);

        AddLabel(builder, 4, "Item Menu Label:", 1562, ZeroVisibility("ItemMenuLabel"));
        AddText(builder, 4, "{Binding Path=ItemMenuLabel}", 1563, ZeroVisibility("ItemMenuLabel"));

        AddLabel(builder, 5, "Item Keywords:", 1564, ZeroVisibility("RecipeItemKeyword"));
        AddText(builder, 5, "{Binding Path=RecipeItemKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}", 1565, ZeroVisibility("RecipeItemKeyword"));

        AddLabel(builder, 6, "Is Item Menu Keyword Req Sufficient:", 1566, NullVisibility("RawIsItemMenuKeywordReqSufficient"));
        AddText(builder, 6, "{Binding Path=RawIsItemMenuKeywordReqSufficient, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 1567, NullVisibility("RawIsItemMenuKeywordReqSufficient"));

        AddLabel(builder, 7, "Item Menu Category:", 1568, ZeroVisibility("ItemMenuCategory"));
        AddText(builder, 7, "{Binding Path=ItemMenuCategory}", 1569, ZeroVisibility("ItemMenuCategory"));

        AddLabel(builder, 8, "Item Menu Category Level:", 1570, NullVisibility("RawItemMenuCategoryLevel"));
        AddText(builder, 8, "{Binding Path=RawItemMenuCategoryLevel}", 1571, NullVisibility("RawItemMenuCategoryLevel"));

        AddLabel(builder, 9, "Number of Items:", 1572, NullVisibility("RawNumResultItems"));
        AddText(builder, 9, "{Binding Path=RawNumResultItems}", 1573, NullVisibility("RawNumResultItems"));

        AddLabel(builder, 10, "Action:", 1574, ZeroVisibility("ActionLabel"));
        AddText(builder, 10, "{Binding Path=ActionLabel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeActionTextMap}}", 1575, ZeroVisibility("ActionLabel"));

        AddLabel(builder, 11, "Usage Delay:", 1576, NullVisibility("RawUsageDelay"));
        // The usage delay cell is a horizontal stack: first the bound delay value, with 5 units of
        // right padding on its slot and 5 more of right margin, then a fixed "second(s)" unit
        // text. Visibility sits on the stack panel, so the one binding covers both texts.
        AddCell(builder, 1, 11, delayBuilder =>
        {
            delayBuilder.OpenComponent<StackPanel>(0);
            delayBuilder.AddAttribute(1, "Orientation", Orientation.Horizontal);
            delayBuilder.AddAttribute(2, "Id", 1577);
            delayBuilder.AddAttribute(3, "VisibilityBinding", NullVisibility("RawUsageDelay"));
            delayBuilder.AddAttribute(4, "Margin", CellThickness(1));
            delayBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                stackBuilder.OpenComponent<StackPanelContent>(0);
                stackBuilder.AddAttribute(1, "Padding", new Thickness(0d, 0d, 5d, 0d));
                stackBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(valueBuilder =>
                {
                    valueBuilder.OpenComponent<TextBlock>(0);
                    valueBuilder.AddAttribute(1, "TextBinding", "{Binding Path=RawUsageDelay}");
                    valueBuilder.AddAttribute(2, "TextWrap", true);
                    valueBuilder.AddAttribute(3, "Id", 1578);
                    valueBuilder.AddAttribute(4, "Margin", new Thickness(0d, 0d, 5d, 0d));
                    valueBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
                stackBuilder.AddMarkupContent(3, Separator);
                stackBuilder.OpenComponent<StackPanelContent>(4);
                stackBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(unitBuilder =>
                {
                    unitBuilder.OpenComponent<TextBlock>(0);
                    unitBuilder.AddAttribute(1, "TextInit", "second(s)");
                    unitBuilder.AddAttribute(2, "Id", 1579);
                    unitBuilder.CloseComponent();
                }));
                stackBuilder.CloseComponent();
            }));
            delayBuilder.CloseComponent();
        });

        AddLabel(builder, 12, "Usage Delay Message:", 1580, ZeroVisibility("UsageDelayMessage"));
        AddText(builder, 12, "{Binding Path=UsageDelayMessage}", 1581, ZeroVisibility("UsageDelayMessage"));

        AddLabel(builder, 13, "Usage Animation:", 1582, ZeroVisibility("UsageAnimation"));
        AddText(builder, 13, "{Binding Path=UsageAnimation, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeUsageAnimationTextMap}}", 1583, ZeroVisibility("UsageAnimation"));

        AddLabel(builder, 14, "Usage Animation End:", 1584, ZeroVisibility("UsageAnimationEnd"));
        AddText(builder, 14, "{Binding Path=UsageAnimationEnd}", 1585, ZeroVisibility("UsageAnimationEnd"));

        AddLabel(builder, 15, "Dye Color:", 1586, NullVisibility("DyeColor"));
        // Dye color is a 48 by 16 left-aligned Border whose background binds DyeColor through
        // convRgbColorToBrush, and it shows no text.
        AddCell(builder, 1, 15, colorBuilder =>
        {
            colorBuilder.OpenComponent<Border>(0);
            colorBuilder.AddAttribute(1, "BackgroundBinding", "{Binding Path=DyeColor, Converter=convRgbColorToBrush}");
            colorBuilder.AddAttribute(2, "Id", 1587);
            colorBuilder.AddAttribute(3, "VisibilityBinding", NullVisibility("DyeColor"));
            colorBuilder.AddAttribute(4, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Stretch));
            colorBuilder.AddAttribute(5, "Margin", CellThickness(1));
            colorBuilder.AddAttribute(6, "Dimension", new Dimension(48d, 16d));
            colorBuilder.CloseComponent();
        });

        AddLabel(builder, 16, "Ingredient Keywords:", 1588, ZeroVisibility("ValidationIngredientKeywordList"));
        AddText(builder, 16, "{Binding Path=ValidationIngredientKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}", 1589, ZeroVisibility("ValidationIngredientKeywordList"));

        AddLabel(builder, 17, "Max Uses:", 1590, NullVisibility("RawMaxUses"));
        AddText(builder, 17, "{Binding Path=RawMaxUses}", 1591, NullVisibility("RawMaxUses"));
    }

    /// <summary>
    /// Spacing for grid cells, used both as the cell padding in AddCell and as the margin of each
    /// element inside the cell. Column 0 gets only 10 units of bottom space. Any other column also
    /// gets 5 units on the left, so CellThickness(1) yields (5, 0, 0, 10) in left, top, right,
    /// bottom order.
    /// </summary>
    private static Thickness CellThickness(int column)
    {
        return column == 0 ? new Thickness(0d, 0d, 0d, 10d) : new Thickness(5d, 0d, 0d, 10d);
    }

    /// <summary>
    /// Builds a binding string in which the doubled braces of the interpolated string become
    /// literal braces. For example, NullVisibility("RawResetTime") returns {Binding
    /// Path=RawResetTime, Converter=convNullToObject, ConverterParameter={StaticResource
    /// CollapsedVisible}}. path is inserted as given.
    /// </summary>
    private static string NullVisibility(string path)
    {
        return $"{{Binding Path={path}, Converter=convNullToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";
    }

    /// <summary>
    /// Same shape as NullVisibility, but with convZeroToObject as the converter; it is used for
    /// list and string properties.
    /// </summary>
    private static string ZeroVisibility(string path)
    {
        return $"{{Binding Path={path}, Converter=convZeroToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";
    }

    /// <summary>
    /// Places content in a GridContent at the given column and row, with CellThickness padding. A
    /// separator goes before every cell except the one at column 0, row 0, which both row fragments
    /// add first. For example, AddCell(builder, 1, 0, ...) for the Description value still gets a
    /// separator.
    /// </summary>
    private static void AddCell(RenderTreeBuilder builder, int column, int row, RenderFragment content)
    {
        if (column > 0 || row > 0)
            builder.AddMarkupContent(0, Separator);
        builder.OpenComponent<GridContent>(1);
        builder.AddAttribute(2, "Column", column);
        builder.AddAttribute(3, "Row", row);
        builder.AddAttribute(4, "Padding", CellThickness(column));
        builder.AddAttribute(5, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// Label cell in column 0, where text is fixed via TextInit and aligned right toward its value.
    /// TextWrap and VisibilityBinding are each left out, not set to false or empty, when textWrap
    /// is false or visibilityBinding is null.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, int row, string text, int id, string? visibilityBinding, bool textWrap = true)
    {
        AddCell(builder, 0, row, labelBuilder =>
        {
            labelBuilder.OpenComponent<TextBlock>(0);
            labelBuilder.AddAttribute(1, "TextInit", text);
            if (textWrap)
                labelBuilder.AddAttribute(2, "TextWrap", true);
            labelBuilder.AddAttribute(3, "TextAlignment", TextAlignment.Right);
            labelBuilder.AddAttribute(4, "Id", id);
            if (visibilityBinding != null)
                labelBuilder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
            labelBuilder.AddAttribute(6, "Margin", CellThickness(0));
            labelBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Shorthand for AddText with TextBlock as the element type.
    /// </summary>
    private static void AddText(RenderTreeBuilder builder, int row, string textBinding, int id, string? visibilityBinding)
    {
        AddText<TextBlock>(builder, row, textBinding, id, visibilityBinding);
    }

    /// <summary>
    /// Value cell in column 1 that opens a TText component and gives it TextBinding, TextWrap, Id,
    /// Margin and, when visibilityBinding is not null, VisibilityBinding. The text always wraps.
    /// </summary>
    private static void AddText<TText>(RenderTreeBuilder builder, int row, string textBinding, int id, string? visibilityBinding)
        where TText : IComponent
    {
        AddCell(builder, 1, row, textBuilder =>
        {
            textBuilder.OpenComponent<TText>(0);
            textBuilder.AddAttribute(1, "TextBinding", textBinding);
            textBuilder.AddAttribute(2, "TextWrap", true);
            textBuilder.AddAttribute(3, "Id", id);
            if (visibilityBinding != null)
                textBuilder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            textBuilder.AddAttribute(5, "Margin", CellThickness(1));
            textBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Link cell in column 1. Both bindings read the same key path and pass objectList as the
    /// converter parameter: convKeyToObject feeds the NavigateLinkCommand parameter, and
    /// convKeyToObjectName, in OneWay mode, feeds the text. For keyPath Skill_Key and objectList
    /// SkillObjects, the parameter binding is {Binding Path=Skill_Key, Converter=convKeyToObject,
    /// ConverterParameter=SkillObjects}. Visibility always comes from NullVisibility(keyPath).
    /// </summary>
    private static void AddLink(RenderTreeBuilder builder, int row, string keyPath, string objectList, int id)
    {
        AddCell(builder, 1, row, linkBuilder =>
        {
            linkBuilder.OpenComponent<Hyperlink>(0);
            linkBuilder.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
            linkBuilder.AddAttribute(2, "CommandParameterBinding", $"{{Binding Path={keyPath}, Converter=convKeyToObject, ConverterParameter={objectList}}}");
            linkBuilder.AddAttribute(3, "TextBinding", $"{{Binding Path={keyPath}, Converter=convKeyToObjectName, ConverterParameter={objectList}, Mode=OneWay}}");
            linkBuilder.AddAttribute(4, "TextWrap", true);
            linkBuilder.AddAttribute(5, "Id", id);
            linkBuilder.AddAttribute(6, "VisibilityBinding", NullVisibility(keyPath));
            linkBuilder.AddAttribute(7, "Margin", CellThickness(1));
            linkBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// List cell in column 1: an ItemsControlElement&lt;object&gt; bound to listPath, with a single
    /// ItemsControlContent&lt;object&gt; child and ZeroVisibility(listPath) as its visibility. The
    /// template selector attribute is added only when selectNextOrLast is true.
    /// </summary>
    private static void AddList(RenderTreeBuilder builder, int row, string listPath, int id, bool selectNextOrLast)
    {
        AddCell(builder, 1, row, listBuilder =>
        {
            listBuilder.OpenComponent<ItemsControlElement<object>>(0);
            listBuilder.AddAttribute(1, "ItemsSourceBinding", $"{{Binding Path={listPath}}}");
            if (selectNextOrLast)
                listBuilder.AddAttribute(2, "ItemTemplateSelectorKey", "selNextOrLastObject");
            listBuilder.AddAttribute(3, "Id", id);
            listBuilder.AddAttribute(4, "VisibilityBinding", ZeroVisibility(listPath));
            listBuilder.AddAttribute(5, "Margin", CellThickness(1));
            listBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<ItemsControlContent<object>>(0);
                itemBuilder.CloseComponent();
            }));
            listBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Particle cell in column 1: a content control bound to path and shown through the
    /// RecipeParticleTemplate template key, with its visibility taken from NullVisibility(path).
    /// </summary>
    private static void AddParticle(RenderTreeBuilder builder, int row, string path, int id)
    {
        AddCell(builder, 1, row, particleBuilder =>
        {
            particleBuilder.OpenComponent<ContentControl>(0);
            particleBuilder.AddAttribute(1, "ContentBinding", $"{{Binding Path={path}}}");
            particleBuilder.AddAttribute(2, "ContentTemplateKey", "RecipeParticleTemplate");
            particleBuilder.AddAttribute(3, "Id", id);
            particleBuilder.AddAttribute(4, "VisibilityBinding", NullVisibility(path));
            particleBuilder.AddAttribute(5, "Margin", CellThickness(1));
            particleBuilder.CloseComponent();
        });
    }
}
