/*
 * Builds the item detail view as a Blazor render tree of WPF-style layout components, with no
 * markup file involved. The tree holds a cascading value exposing this component, then the layout
 * Body, then a DockPanel with a header (icon, "Item:" caption, bound name) above a details area.
 * The details area holds a two-column Grid with one label/value property grid per column, followed
 * by a ContentControl that renders the bound object through the LinkListTemplate key. Build
 * methods pass RenderFragment lambdas to a few static helpers that emit each component. Displayed
 * values arrive only through the binding strings composed by Bind, BindEnum, BindBoolean,
 * VisibleIfNotNull and VisibleIfNotZero.
 */
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Alignment = WpfLayout.Blazor.Alignment;
using Border = System.Windows.Controls.Border;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using ContentControl = System.Windows.Controls.ContentControl;
using Dimension = WpfLayout.Blazor.Dimension;
using DockPanel = System.Windows.Controls.DockPanel;
using Grid = System.Windows.Controls.Grid;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using Hyperlink = System.Windows.Documents.Hyperlink;
using Image = System.Windows.Controls.Image;
using ItemsControlElement = System.Windows.Controls.ItemsControlElement<object>;
using Orientation = WpfLayout.Blazor.Orientation;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using TextBlock = System.Windows.Controls.TextBlock;
using Thickness = System.Windows.Thickness;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgObjects;

public partial class PgItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Padding for label cells: Thickness takes left, top, right, bottom, so this adds 10 above
    /// each label and nothing on the sides. AddLabel uses it both as cell Padding and as the
    /// TextBlock Margin. The Stock Dyes list also uses it in place of ValuePadding.
    /// </summary>
    private static readonly Thickness LabelPadding = new Thickness(0, 10, 0, 0);
    /// <summary>
    /// Padding for value cells: 5 on the left separates a value from its right-aligned label, and
    /// 10 on top matches LabelPadding so a label and its value start on the same line.
    /// </summary>
    private static readonly Thickness ValuePadding = new Thickness(5, 10, 0, 0);

    /// <summary>
    /// The tree has no branches on component state, so every render emits the same structure and
    /// only Body can differ. Sequence numbers are fixed literals per call site because Blazor
    /// matches frames between renders by them.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Wrapping everything in CascadingValue with Value set to this lets any descendant
        // declaring a cascading parameter of type PgItemLayout receive this instance without
        // explicit passing.
        __builder.OpenComponent<CascadingValue<PgItemLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            // Body is the content supplied by the page using this layout; it is emitted before the
            // DockPanel, so it appears ahead of the item view in the output.
            contentBuilder.AddContent(3, Body);
            contentBuilder.AddMarkupContent(4, "\r\n\r\n");
            // Root DockPanel. The nesting used here repeats through the file: a DockPanelContent
            // with a docking value holds one container that is not last, then a nested
            // DockPanelContent with Dock "None" whose only container is marked IsLast.
            contentBuilder.OpenComponent<DockPanel>(5);
            contentBuilder.AddAttribute(6, "Id", 624);
            contentBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(rootBuilder =>
                AddDockPanelContent(rootBuilder, "Top", topBuilder =>
                {
                    // Header container with 10 above it; BuildHeader supplies its contents.
                    AddDockPanelContainer(topBuilder, false, new Thickness(0, 10, 0, 0), BuildHeader);
                    // The details area sits in the nested "None" content and is the container
                    // flagged IsLast at this level.
                    AddDockPanelContent(topBuilder, "None", restBuilder =>
                        AddDockPanelContainer(restBuilder, true, null, BuildDetails));
                })));
            contentBuilder.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    /// <summary>
    /// Header row: a centred DockPanel with the 64 by 64 icon docked left and the title block in
    /// the last container. The method is static because it only emits components and reads no
    /// instance state.
    /// </summary>
    private static void BuildHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 625);
        // Centred horizontally and stretched vertically, unlike the details area below, which
        // keeps the DockPanel defaults.
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Stretch));
        builder.AddAttribute(3, "Margin", new Thickness(0, 10, 0, 0));
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(headerBuilder =>
            AddDockPanelContent(headerBuilder, "Left", leftBuilder =>
            {
                AddDockPanelContainer(leftBuilder, false, null, iconBuilder =>
                {
                    iconBuilder.OpenComponent<Image>(0);
                    // Both the image source and the tooltip come from converters applied to bound
                    // values, ObjectIconId for the picture and RawIconId for the tooltip text, so
                    // nothing is computed here.
                    iconBuilder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    iconBuilder.AddAttribute(2, "Id", 626);
                    iconBuilder.AddAttribute(3, "ToolTipBinding", "{Binding Path=RawIconId, Converter=convIconIdToText}");
                    iconBuilder.AddAttribute(4, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
                    iconBuilder.AddAttribute(5, "Dimension", new Dimension(64, 64));
                    iconBuilder.CloseComponent();
                });
                // The title is the last container in the header, so it follows the icon.
                AddDockPanelContent(leftBuilder, "None", titleBuilder =>
                    AddDockPanelContainer(titleBuilder, true, null, BuildTitle));
            })));
        builder.CloseComponent();
    }

    /// <summary>
    /// Title block: a fixed bold "Item:" caption followed by the bound ObjectName, both at font
    /// size 18 and vertically centred.
    /// </summary>
    private static void BuildTitle(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 627);
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(titleBuilder =>
            AddDockPanelContent(titleBuilder, "Left", leftBuilder =>
            {
                // The caption is indented 10 on the left twice, once by the container Padding and
                // once by the TextBlock Margin, giving 20 from the icon.
                AddDockPanelContainer(leftBuilder, false, new Thickness(10, 0, 0, 0), captionBuilder =>
                {
                    captionBuilder.OpenComponent<TextBlock>(0);
                    captionBuilder.AddAttribute(1, "TextInit", "Item:");
                    captionBuilder.AddAttribute(2, "FontWeight", "Bold");
                    captionBuilder.AddAttribute(3, "FontSize", 18);
                    captionBuilder.AddAttribute(4, "Id", 628);
                    captionBuilder.AddAttribute(5, "Margin", new Thickness(10, 0, 0, 0));
                    captionBuilder.CloseComponent();
                });
                // Only the name wraps (TextWrap true); the short fixed caption does not need to.
                AddDockPanelContent(leftBuilder, "None", nameBuilder =>
                    AddDockPanelContainer(nameBuilder, true, new Thickness(10, 0, 0, 0), nameTextBuilder =>
                    {
                        nameTextBuilder.OpenComponent<TextBlock>(0);
                        nameTextBuilder.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                        nameTextBuilder.AddAttribute(2, "FontWeight", "Bold");
                        nameTextBuilder.AddAttribute(3, "FontSize", 18);
                        nameTextBuilder.AddAttribute(4, "TextWrap", true);
                        nameTextBuilder.AddAttribute(5, "Id", 629);
                        nameTextBuilder.AddAttribute(6, "Margin", new Thickness(10, 0, 0, 0));
                        nameTextBuilder.CloseComponent();
                    }));
            })));
        builder.CloseComponent();
    }

    /// <summary>
    /// Details area: the two property columns go in the non-last container with padding 10 on all
    /// sides, and the link list goes in the last container.
    /// </summary>
    private static void BuildDetails(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 630);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(detailsBuilder =>
            AddDockPanelContent(detailsBuilder, "Top", topBuilder =>
            {
                // Thickness(10) is the uniform constructor, so this pads all four sides by 10.
                AddDockPanelContainer(topBuilder, false, new Thickness(10), BuildPropertyColumns);
                AddDockPanelContent(topBuilder, "None", linksBuilder =>
                    AddDockPanelContainer(linksBuilder, true, null, linkListBuilder =>
                    {
                        // ContentBinding "{Binding}" passes the whole current data object rather
                        // than one property, and the LinkListTemplate resource decides how it is
                        // drawn.
                        linkListBuilder.OpenComponent<ContentControl>(0);
                        linkListBuilder.AddAttribute(1, "ContentBinding", "{Binding}");
                        linkListBuilder.AddAttribute(2, "ContentTemplateKey", "LinkListTemplate");
                        linkListBuilder.AddAttribute(3, "Id", 720);
                        linkListBuilder.CloseComponent();
                    }));
            })));
        builder.CloseComponent();
    }

    /// <summary>
    /// Two-column Grid that places the general property grid in column 0 and the appearance
    /// property grid in column 1.
    /// </summary>
    private static void BuildPropertyColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Grid>(0);
        builder.AddAttribute(1, "Id", 631);
        builder.AddAttribute(2, "Margin", new Thickness(10));
        // Width is null for both columns, so no Width attribute is emitted and ColumnDefinition
        // keeps its own default width.
        builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
        {
            AddColumnDefinition(columnBuilder, null);
            AddColumnDefinition(columnBuilder, null);
        }));
        builder.AddAttribute(4, "Content", (RenderFragment)(contentBuilder =>
        {
            // The row counts 21 and 22 must be at least one more than the highest row index each
            // content method uses: BuildGeneralProperties stops at row 20 and
            // BuildAppearanceProperties at row 21. A higher row index would have no RowDefinition
            // to match.
            AddGridColumnContent(contentBuilder, 0, columnBuilder => AddPropertyGrid(columnBuilder, 632, 21, BuildGeneralProperties));
            AddGridColumnContent(contentBuilder, 1, columnBuilder => AddPropertyGrid(columnBuilder, 675, 22, BuildAppearanceProperties));
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Fills the left property grid. Each row pairs a label in column 0 with a value in column 1,
    /// and both carry the same visibility binding, so a missing value hides its label too.
    /// </summary>
    private static void BuildGeneralProperties(RenderTreeBuilder builder)
    {
        // Description is the only label with no visibility binding (null), so it always shows. Its
        // value uses HtmlTextBlock instead of a plain TextBlock.
        AddLabel(builder, 0, "Description:", true, 633, null);
        AddGridContent(builder, 1, 0, ValuePadding, descriptionBuilder =>
        {
            descriptionBuilder.OpenComponent<HtmlTextBlock>(0);
            descriptionBuilder.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
            descriptionBuilder.AddAttribute(2, "TextWrap", true);
            descriptionBuilder.AddAttribute(3, "Id", 634);
            descriptionBuilder.AddAttribute(4, "Margin", ValuePadding);
            descriptionBuilder.CloseComponent();
        });

        // Properties whose names start with Raw are tested with VisibleIfNotNull (null converter).
        // Others, such as enums and collections, use VisibleIfNotZero (zero converter).
        AddLabel(builder, 1, "Value:", true, 635, VisibleIfNotNull("RawValue"));
        AddText(builder, 1, Bind("RawValue"), 636, VisibleIfNotNull("RawValue"));

        AddLabel(builder, 2, "Slot:", true, 637, VisibleIfNotZero("EquipSlot"));
        // BindEnum turns the numeric slot into text through the named text map. For example,
        // EquipSlot with ItemSlotTextMap binds through convEnumToText with ConverterParameter
        // {x:Static PgObjects.PgObjects;TextMaps.ItemSlotTextMap}.
        AddText(builder, 2, BindEnum("EquipSlot", "ItemSlotTextMap"), 638, VisibleIfNotZero("EquipSlot"));

        AddLabel(builder, 3, "Max Carryable:", true, 639, VisibleIfNotNull("RawMaxCarryable"));
        AddText(builder, 3, Bind("RawMaxCarryable"), 640, VisibleIfNotNull("RawMaxCarryable"));

        AddLabel(builder, 4, "Max On Vendor:", true, 641, VisibleIfNotNull("RawMaxOnVendor"));
        AddText(builder, 4, Bind("RawMaxOnVendor"), 642, VisibleIfNotNull("RawMaxOnVendor"));

        AddLabel(builder, 5, "Max Stack Size:", true, 643, VisibleIfNotNull("RawMaxStackSize"));
        AddText(builder, 5, Bind("RawMaxStackSize"), 644, VisibleIfNotNull("RawMaxStackSize"));

        AddLabel(builder, 6, "Required Appearance:", true, 645, VisibleIfNotZero("RequiredAppearance"));
        AddText(builder, 6, BindEnum("RequiredAppearance", "AppearanceTextMap"), 646, VisibleIfNotZero("RequiredAppearance"));

        AddLabel(builder, 7, "Number of Uses:", true, 647, VisibleIfNotNull("RawNumUses"));
        AddText(builder, 7, Bind("RawNumUses"), 648, VisibleIfNotNull("RawNumUses"));

        AddLabel(builder, 8, "Destroyed When Used Up:", true, 649, VisibleIfNotNull("RawDestroyWhenUsedUp"));
        // BindBoolean maps the nullable boolean through the NoYesNull resource, so each of its
        // values can show different text.
        AddText(builder, 8, BindBoolean("RawDestroyWhenUsedUp"), 650, VisibleIfNotNull("RawDestroyWhenUsedUp"));

        AddLabel(builder, 9, "Is Skill Reqs Defaults:", true, 651, VisibleIfNotNull("RawIsSkillReqsDefaults"));
        AddText(builder, 9, BindBoolean("RawIsSkillReqsDefaults"), 652, VisibleIfNotNull("RawIsSkillReqsDefaults"));

        AddLabel(builder, 10, "Vendor Npc:", true, 653, VisibleIfNotZero("LintVendorNpc"));
        AddText(builder, 10, BindEnum("LintVendorNpc", "WorkOrderSignTextMap"), 654, VisibleIfNotZero("LintVendorNpc"));

        // Keywords use a hand-written binding with convKeywordTableToText because none of the
        // helper binding shapes fits this converter.
        AddLabel(builder, 11, "Keywords:", true, 655, VisibleIfNotZero("KeywordTable"));
        AddText(builder, 11, "{Binding Path=KeywordTable, Converter=convKeywordTableToText}", 656, VisibleIfNotZero("KeywordTable"));

        AddLabel(builder, 12, "Is Crafted:", true, 657, VisibleIfNotNull("RawIsCrafted"));
        AddText(builder, 12, BindBoolean("RawIsCrafted"), 658, VisibleIfNotNull("RawIsCrafted"));

        AddLabel(builder, 13, "Is Temporary:", true, 659, VisibleIfNotNull("RawIsTemporary"));
        AddText(builder, 13, BindBoolean("RawIsTemporary"), 660, VisibleIfNotNull("RawIsTemporary"));

        AddLabel(builder, 14, "Allow Prefix:", true, 661, VisibleIfNotNull("RawAllowPrefix"));
        AddText(builder, 14, BindBoolean("RawAllowPrefix"), 662, VisibleIfNotNull("RawAllowPrefix"));

        AddLabel(builder, 15, "Allow Suffix:", true, 663, VisibleIfNotNull("RawAllowSuffix"));
        AddText(builder, 15, BindBoolean("RawAllowSuffix"), 664, VisibleIfNotNull("RawAllowSuffix"));

        AddLabel(builder, 16, "Craft Points:", true, 665, VisibleIfNotNull("RawCraftPoints"));
        AddText(builder, 16, Bind("RawCraftPoints"), 666, VisibleIfNotNull("RawCraftPoints"));

        AddLabel(builder, 17, "Crafting Target Level:", true, 667, VisibleIfNotNull("RawCraftingTargetLevel"));
        AddText(builder, 17, Bind("RawCraftingTargetLevel"), 668, VisibleIfNotNull("RawCraftingTargetLevel"));

        // List rows get their visibility inside AddList from VisibleIfNotZero on the same path.
        // The label repeats it here so the two hide together.
        AddLabel(builder, 18, "Effects:", true, 669, VisibleIfNotZero("EffectDescriptionList"));
        AddList(builder, 18, ValuePadding, "EffectDescriptionList", 670, null, null, false);

        AddLabel(builder, 19, "Skill Requirements:", true, 671, VisibleIfNotZero("SkillRequirementTable"));
        // Only the skill requirement list names an item template; the other lists in this method
        // pass null and keep the ItemsControl default item display.
        AddList(builder, 19, ValuePadding, "SkillRequirementTable", 672, "SkillRequirementTableItemTemplate", null, false);

        AddLabel(builder, 20, "Behaviors:", true, 673, VisibleIfNotZero("BehaviorList"));
        AddList(builder, 20, ValuePadding, "BehaviorList", 674, null, null, false);
    }

    /// <summary>
    /// Fills the right property grid with links, lists, enum texts, colour swatches and booleans,
    /// using the same label and value row pairing as BuildGeneralProperties.
    /// </summary>
    private static void BuildAppearanceProperties(RenderTreeBuilder builder)
    {
        // Link rows pass false for textWrap, so these five labels stay on one line. Each AddLink
        // call supplies its own visibility from the same key path.
        AddLabel(builder, 0, "Associated Quest:", false, 676, VisibleIfNotNull("MacGuffinQuest_Key"));
        AddLink(builder, 0, "MacGuffinQuest_Key", "QuestObjects", 677);

        AddLabel(builder, 1, "Bestow Title:", false, 678, VisibleIfNotNull("BestowTitle_Key"));
        AddLink(builder, 1, "BestowTitle_Key", "PlayerTitleObjects", 679);

        AddLabel(builder, 2, "Bestow Lore Book:", false, 680, VisibleIfNotNull("BestowLoreBook_Key"));
        AddLink(builder, 2, "BestowLoreBook_Key", "LoreBookObjects", 681);

        AddLabel(builder, 3, "Bestow Ability:", false, 682, VisibleIfNotNull("BestowAbility_Key"));
        AddLink(builder, 3, "BestowAbility_Key", "AbilityObjects", 683);

        AddLabel(builder, 4, "Bestow Quest:", false, 684, VisibleIfNotNull("BestowQuest_Key"));
        AddLink(builder, 4, "BestowQuest_Key", "QuestObjects", 685);

        // This list chooses each item's template through the selNextOrLastRecipeKey selector and
        // lays items out horizontally with wrapping.
        AddLabel(builder, 5, "Bestow Recipes:", true, 686, VisibleIfNotZero("BestowRecipeList"));
        AddList(builder, 5, ValuePadding, "BestowRecipeList", 687, null, "selNextOrLastRecipeKey", true);

        AddLabel(builder, 6, "Recipe Item Keys:", true, 688, VisibleIfNotZero("RecipeItemKeyList"));
        AddText(builder, 6, BindEnum("RecipeItemKeyList", "RecipeItemKeyTextMap"), 689, VisibleIfNotZero("RecipeItemKeyList"));

        AddLabel(builder, 7, "Equip Appearance:", true, 690, VisibleIfNotZero("EquipAppearance"));
        AddText(builder, 7, Bind("EquipAppearance"), 691, VisibleIfNotZero("EquipAppearance"));

        AddLabel(builder, 8, "Dropped Appearance:", true, 692, VisibleIfNotZero("DroppedAppearance"));
        AddText(builder, 8, BindEnum("DroppedAppearance", "ItemDroppedAppearanceTextMap"), 693, VisibleIfNotZero("DroppedAppearance"));

        AddLabel(builder, 9, "Appearance (Skin):", true, 694, VisibleIfNotZero("ItemAppearanceSkin"));
        AddText(builder, 9, BindEnum("ItemAppearanceSkin", "AppearanceSkinTextMap"), 695, VisibleIfNotZero("ItemAppearanceSkin"));

        AddLabel(builder, 10, "Appearance (Cork):", true, 696, VisibleIfNotZero("ItemAppearanceCork"));
        AddText(builder, 10, BindEnum("ItemAppearanceCork", "AppearanceSkinTextMap"), 697, VisibleIfNotZero("ItemAppearanceCork"));

        AddLabel(builder, 11, "Appearance (Food):", true, 698, VisibleIfNotZero("ItemAppearanceFood"));
        AddText(builder, 11, BindEnum("ItemAppearanceFood", "AppearanceSkinTextMap"), 699, VisibleIfNotZero("ItemAppearanceFood"));

        AddLabel(builder, 12, "Appearance (Plate):", true, 700, VisibleIfNotZero("ItemAppearancePlate"));
        AddText(builder, 12, BindEnum("ItemAppearancePlate", "AppearanceSkinTextMap"), 701, VisibleIfNotZero("ItemAppearancePlate"));

        // Colour rows show a swatch instead of text; AddColor hides the swatch with
        // VisibleIfNotNull on the same path given to the label.
        AddLabel(builder, 13, "Item Appearance Color:", true, 702, VisibleIfNotNull("RawItemAppearanceColor"));
        AddColor(builder, 13, "RawItemAppearanceColor", 703);

        AddLabel(builder, 14, "Item Appearance Skin Color:", true, 704, VisibleIfNotNull("RawItemAppearanceSkinColor"));
        AddColor(builder, 14, "RawItemAppearanceSkinColor", 705);

        AddLabel(builder, 15, "Dye Color:", true, 706, VisibleIfNotNull("RawDyeColor"));
        AddColor(builder, 15, "RawDyeColor", 707);

        // Unlike the other lists, this one is padded with LabelPadding, so it gets no 5 left
        // inset.
        AddLabel(builder, 16, "Stock Dyes:", true, 708, VisibleIfNotZero("StockDyeList"));
        AddList(builder, 16, LabelPadding, "StockDyeList", 709, null, null, true);

        AddLabel(builder, 17, "Dynamic Crafting Summary:", true, 710, VisibleIfNotZero("DynamicCraftingSummary"));
        AddText(builder, 17, Bind("DynamicCraftingSummary"), 711, VisibleIfNotZero("DynamicCraftingSummary"));

        AddLabel(builder, 18, "Profile:", true, 712, VisibleIfNotZero("TSysProfile"));
        AddText(builder, 18, BindEnum("TSysProfile", "ProfileTextMap"), 713, VisibleIfNotZero("TSysProfile"));

        AddLabel(builder, 19, "Mounted Appearance:", true, 714, VisibleIfNotZero("MountedAppearance"));
        AddText(builder, 19, Bind("MountedAppearance"), 715, VisibleIfNotZero("MountedAppearance"));

        AddLabel(builder, 20, "Attune On Pickup:", true, 716, VisibleIfNotNull("RawAttuneOnPickup"));
        AddText(builder, 20, BindBoolean("RawAttuneOnPickup"), 717, VisibleIfNotNull("RawAttuneOnPickup"));

        AddLabel(builder, 21, "Food Description:", true, 718, VisibleIfNotZero("FoodDesc"));
        AddText(builder, 21, Bind("FoodDesc"), 719, VisibleIfNotZero("FoodDesc"));
    }

    /// <summary>
    /// Emits a DockPanelContent with a docking string ("Top", "Left" or "None" in this file) around
    /// the given fragment, letting callers nest further content inside the lambda.
    /// </summary>
    private static void AddDockPanelContent(RenderTreeBuilder builder, string dock, RenderFragment childContent)
    {
        builder.OpenComponent<DockPanelContent>(0);
        builder.AddAttribute(1, "Dock", dock);
        builder.AddAttribute(2, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a DockPanelContainer. IsLast and Padding are only added when requested, so an unset
    /// value keeps the component's own default rather than receiving false or null.
    /// </summary>
    private static void AddDockPanelContainer(RenderTreeBuilder builder, bool isLast, Thickness? padding, RenderFragment childContent)
    {
        builder.OpenComponent<DockPanelContainer>(0);
        // Sequence numbers stay fixed even when an attribute is skipped, so each attribute keeps
        // the same number across renders.
        if (isLast)
            builder.AddAttribute(1, "IsLast", true);
        if (padding != null)
            builder.AddAttribute(2, "Padding", padding);
        builder.AddAttribute(3, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a ColumnDefinition. A null width omits the attribute, so BuildPropertyColumns gets
    /// default widths and AddPropertyGrid gets its star widths.
    /// </summary>
    private static void AddColumnDefinition(RenderTreeBuilder builder, string? width)
    {
        builder.OpenComponent<ColumnDefinition>(0);
        if (width != null)
            builder.AddAttribute(1, "Width", width);
        builder.CloseComponent();
    }

    /// <summary>
    /// Places a fragment in a Grid column with no Row or Padding attribute, for top-level columns
    /// that span the outer Grid's single implicit row.
    /// </summary>
    private static void AddGridColumnContent(RenderTreeBuilder builder, int column, RenderFragment childContent)
    {
        builder.OpenComponent<GridContent>(0);
        builder.AddAttribute(1, "Column", column);
        builder.AddAttribute(2, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds a two-column property grid with rowCount rows of Auto height, so each row is as tall
    /// as its tallest visible cell. The content fragment must place cells at rows 0 to rowCount
    /// minus 1.
    /// </summary>
    private static void AddPropertyGrid(RenderTreeBuilder builder, int id, int rowCount, RenderFragment content)
    {
        builder.OpenComponent<Grid>(0);
        builder.AddAttribute(1, "Id", id);
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
        builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columnBuilder =>
        {
            // Star widths split the width 1 to 3, so labels get a quarter and values three
            // quarters. For example, 400 units give 100 to labels and 300 to values.
            AddColumnDefinition(columnBuilder, "1*");
            AddColumnDefinition(columnBuilder, "3*");
        }));
        builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rowBuilder =>
        {
            // Every iteration reuses sequence 0, which is how Blazor expects loop output to be
            // numbered: positions in one loop share the same literal.
            for (int i = 0; i < rowCount; i++)
            {
                rowBuilder.OpenComponent<RowDefinition>(0);
                rowBuilder.AddAttribute(1, "Height", "Auto");
                rowBuilder.CloseComponent();
            }
        }));
        builder.AddAttribute(5, "Content", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps a fragment in a GridContent cell at the given column and row with the given Padding.
    /// Every label and value cell in the property grids goes through here.
    /// </summary>
    private static void AddGridContent(RenderTreeBuilder builder, int column, int row, Thickness padding, RenderFragment childContent)
    {
        builder.OpenComponent<GridContent>(0);
        builder.AddAttribute(1, "Column", column);
        builder.AddAttribute(2, "Row", row);
        builder.AddAttribute(3, "Padding", padding);
        builder.AddAttribute(4, "ChildContent", childContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a right-aligned label TextBlock in column 0. A null visibilityBinding leaves the label
    /// always visible, and textWrap false leaves TextWrap unset.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, int row, string text, bool textWrap, int id, string? visibilityBinding)
    {
        // The padding goes on the cell and is repeated as the TextBlock Margin, so the space above
        // a label is the sum of both.
        AddGridContent(builder, 0, row, LabelPadding, labelBuilder =>
        {
            labelBuilder.OpenComponent<TextBlock>(0);
            labelBuilder.AddAttribute(1, "TextInit", text);
            if (textWrap)
                labelBuilder.AddAttribute(2, "TextWrap", true);
            labelBuilder.AddAttribute(3, "TextAlignment", TextAlignment.Right);
            labelBuilder.AddAttribute(4, "Id", id);
            if (visibilityBinding != null)
                labelBuilder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
            labelBuilder.AddAttribute(6, "Margin", LabelPadding);
            labelBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Emits a wrapping value TextBlock in column 1. Unlike AddLabel, visibilityBinding is always
    /// added, so every caller must pass one.
    /// </summary>
    private static void AddText(RenderTreeBuilder builder, int row, string textBinding, int id, string visibilityBinding)
    {
        AddGridContent(builder, 1, row, ValuePadding, textBuilder =>
        {
            textBuilder.OpenComponent<TextBlock>(0);
            textBuilder.AddAttribute(1, "TextBinding", textBinding);
            textBuilder.AddAttribute(2, "TextWrap", true);
            textBuilder.AddAttribute(3, "Id", id);
            textBuilder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            textBuilder.AddAttribute(5, "Margin", ValuePadding);
            textBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Emits a Hyperlink in column 1 that shows the name of a referenced object and sends that
    /// object to NavigateLinkCommand when clicked. Both bindings convert the same key using the
    /// objectList name as ConverterParameter.
    /// </summary>
    private static void AddLink(RenderTreeBuilder builder, int row, string keyPath, string objectList, int id)
    {
        AddGridContent(builder, 1, row, ValuePadding, linkBuilder =>
        {
            linkBuilder.OpenComponent<Hyperlink>(0);
            linkBuilder.AddAttribute(1, "CommandKey", "NavigateLinkCommand");
            // For keyPath MacGuffinQuest_Key and objectList QuestObjects this yields {Binding
            // Path=MacGuffinQuest_Key, Converter=convKeyToObject,
            // ConverterParameter=QuestObjects}. The doubled braces are how an interpolated string
            // writes a literal brace.
            linkBuilder.AddAttribute(2, "CommandParameterBinding", $"{{Binding Path={keyPath}, Converter=convKeyToObject, ConverterParameter={objectList}}}");
            linkBuilder.AddAttribute(3, "TextBinding", $"{{Binding Path={keyPath}, Converter=convKeyToObjectName, ConverterParameter={objectList}, Mode=OneWay}}");
            linkBuilder.AddAttribute(4, "TextWrap", true);
            linkBuilder.AddAttribute(5, "Id", id);
            // Visibility is derived here from keyPath, so it matches the VisibleIfNotNull binding
            // the caller gives the label on the same row.
            linkBuilder.AddAttribute(6, "VisibilityBinding", VisibleIfNotNull(keyPath));
            linkBuilder.AddAttribute(7, "Margin", ValuePadding);
            linkBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Emits a 48 by 16 Border in column 1, aligned left, whose background brush comes from the
    /// colour value through convRgbColorToBrush. It is hidden when that value is null.
    /// </summary>
    private static void AddColor(RenderTreeBuilder builder, int row, string colorPath, int id)
    {
        AddGridContent(builder, 1, row, ValuePadding, colorBuilder =>
        {
            colorBuilder.OpenComponent<Border>(0);
            colorBuilder.AddAttribute(1, "BackgroundBinding", $"{{Binding Path={colorPath}, Converter=convRgbColorToBrush}}");
            colorBuilder.AddAttribute(2, "Id", id);
            colorBuilder.AddAttribute(3, "VisibilityBinding", VisibleIfNotNull(colorPath));
            colorBuilder.AddAttribute(4, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Stretch));
            colorBuilder.AddAttribute(5, "Margin", ValuePadding);
            colorBuilder.AddAttribute(6, "Dimension", new Dimension(48, 16));
            colorBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Emits an ItemsControl bound to listPath in column 1. Template and selector keys are only set
    /// when non-null, and isHorizontalWrap switches the item panel to horizontal wrapping;
    /// otherwise the panel keeps its default.
    /// </summary>
    private static void AddList(RenderTreeBuilder builder, int row, Thickness padding, string listPath, int id, string? itemTemplateKey, string? itemTemplateSelectorKey, bool isHorizontalWrap)
    {
        AddGridContent(builder, 1, row, padding, listBuilder =>
        {
            listBuilder.OpenComponent<ItemsControlElement>(0);
            listBuilder.AddAttribute(1, "ItemsSourceBinding", Bind(listPath));
            if (itemTemplateKey != null)
                listBuilder.AddAttribute(2, "ItemTemplateKey", itemTemplateKey);
            if (itemTemplateSelectorKey != null)
                listBuilder.AddAttribute(3, "ItemTemplateSelectorKey", itemTemplateSelectorKey);
            // Orientation and wrap are set together, so horizontal lists always wrap and vertical
            // ones use neither attribute.
            if (isHorizontalWrap)
            {
                listBuilder.AddAttribute(4, "PanelOrientation", Orientation.Horizontal);
                listBuilder.AddAttribute(5, "PanelWrap", true);
            }
            listBuilder.AddAttribute(6, "Id", id);
            listBuilder.AddAttribute(7, "VisibilityBinding", VisibleIfNotZero(listPath));
            listBuilder.AddAttribute(8, "Margin", padding);
            // The control's only child is an ItemsControlContent<object> with no attributes.
            listBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<ItemsControlContent<object>>(0);
                itemsBuilder.CloseComponent();
            }));
            listBuilder.CloseComponent();
        });
    }

    /// <summary>
    /// Builds a plain path binding: Bind("FoodDesc") yields {Binding Path=FoodDesc}.
    /// </summary>
    private static string Bind(string path) => $"{{Binding Path={path}}}";

    /// <summary>
    /// Builds an enum-to-text binding whose parameter is an x:Static reference to a TextMaps
    /// member. The five closing braces yield two literal braces: one closes x:Static and one closes
    /// Binding.
    /// </summary>
    private static string BindEnum(string path, string textMap) => $"{{Binding Path={path}, Converter=convEnumToText, ConverterParameter={{x:Static PgObjects.PgObjects;TextMaps.{textMap}}}}}";

    /// <summary>
    /// Builds a nullable-boolean binding that passes the NoYesNull resource to convBooleanToObject.
    /// RawIsCrafted gives {Binding Path=RawIsCrafted, Converter=convBooleanToObject,
    /// ConverterParameter={StaticResource NoYesNull}}.
    /// </summary>
    private static string BindBoolean(string path) => $"{{Binding Path={path}, Converter=convBooleanToObject, ConverterParameter={{StaticResource NoYesNull}}}}";

    /// <summary>
    /// Builds the visibility binding used for nullable values: convNullToObject chooses from the
    /// CollapsedVisible resource according to whether the value at path is null.
    /// </summary>
    private static string VisibleIfNotNull(string path) => $"{{Binding Path={path}, Converter=convNullToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";

    /// <summary>
    /// Same shape as VisibleIfNotNull but through convZeroToObject, used for enums and lists; how a
    /// collection counts as zero is up to that converter.
    /// </summary>
    private static string VisibleIfNotZero(string path) => $"{{Binding Path={path}, Converter=convZeroToObject, ConverterParameter={{StaticResource CollapsedVisible}}}}";
}
