/*
 * Declares, as a Blazor render tree, the layout of a skill details view: a header with an icon and
 * the object name, then a two-column grid of labelled properties beside a list of advancements,
 * then a link list filling the rest. The component cascades itself to everything below it. The
 * WpfLayout.Blazor components receive binding strings as they are, so this class never reads the
 * bound values itself. Static builder methods nest each section through small helpers for dock
 * slots, grid cells, labels and values. The host members keep the one root element and pass the
 * child-loaded notice on to Parent.
 */
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Alignment = WpfLayout.Blazor.Alignment;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgObjects;

public class PgSkillLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Must equal the number of property rows placed in BuildProperties, which uses row indices 0
    /// through 14; adding a property row means raising this count, or that row has no
    /// RowDefinition.
    /// </summary>
    private const int PropertyRowCount = 15;

    [Parameter] public IDataTemplateParent Parent { get; set; } = null!;
    [Parameter] public object DataContext { get; set; } = null!;
    [Parameter] public object HostReference { get; set; } = null!;
    [Parameter] public int HostIndex { get; set; } = -1;

    /// <summary>
    /// Set only through AddChild, so it stays null until a child element registers itself.
    /// </summary>
    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// Never finds anything: it always returns false with child set to null, whatever name is asked
    /// for.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call overwrites the previous value, so only the most recently added child is kept
        // as Root.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Passes this layout, not the child, to the parent template; when Parent was never
        // assigned, the null-conditional call makes the notice a no-op.
        Parent?.NotifyTemplateLoaded(this);
    }

    /// <summary>
    /// Wrapping the content in CascadingValue lets any descendant take this instance as a cascading
    /// parameter of type PgSkillLayout.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgSkillLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(BuildContent));
        builder.CloseComponent();
    }

    private void BuildContent(RenderTreeBuilder builder)
    {
        // Body from LayoutComponentBase is emitted first, ahead of the dock panel.
        builder.AddContent(0, Body);
        builder.OpenComponent<DockPanel>(1);
        builder.AddAttribute(2, "Id", 1694);
        builder.AddAttribute(3, "ChildContent", new RenderFragment(panel =>
        {
            // The header docks at the top with 10 of top padding, and the details slot is marked
            // last with dock "None", so it takes the remaining space.
            AddDockContent(panel, "Top", new Thickness(0, 10, 0, 0), false, BuildHeader);
            AddDockContent(panel, "None", null, true, BuildDetails);
        }));
        builder.CloseComponent();
    }

    private static void BuildHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 1695);
        // Centred horizontally, so the icon and title sit together in the middle rather than
        // spreading across the width.
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Stretch));
        builder.AddAttribute(3, "Margin", new Thickness(0, 10, 0, 0));
        builder.AddAttribute(4, "ChildContent", new RenderFragment(panel =>
        {
            // The 64 by 64 icon docks left, and the title panel fills what remains beside it.
            AddDockContent(panel, "Left", null, false, image =>
            {
                image.OpenComponent<Image>(0);
                image.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                image.AddAttribute(2, "Id", 1696);
                image.AddAttribute(3, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
                image.AddAttribute(4, "Dimension", new Dimension(64, 64));
                image.CloseComponent();
            });
            AddDockContent(panel, "None", null, true, BuildTitle);
        }));
        builder.CloseComponent();
    }

    private static void BuildTitle(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 1697);
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
        builder.AddAttribute(3, "ChildContent", new RenderFragment(panel =>
        {
            // A fixed bold "Skill:" caption docks left; the bound ObjectName fills the rest and
            // wraps when it is long.
            AddDockContent(panel, "Left", new Thickness(10, 0, 0, 0), false, text =>
            {
                text.OpenComponent<TextBlock>(0);
                text.AddAttribute(1, "TextInit", "Skill:");
                text.AddAttribute(2, "FontWeight", "Bold");
                text.AddAttribute(3, "FontSize", 18);
                text.AddAttribute(4, "Id", 1698);
                text.AddAttribute(5, "Margin", new Thickness(10, 0, 0, 0));
                text.CloseComponent();
            });
            AddDockContent(panel, "None", new Thickness(10, 0, 0, 0), true, text =>
            {
                text.OpenComponent<TextBlock>(0);
                text.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                text.AddAttribute(2, "FontWeight", "Bold");
                text.AddAttribute(3, "FontSize", 18);
                text.AddAttribute(4, "TextWrap", true);
                text.AddAttribute(5, "Id", 1699);
                text.AddAttribute(6, "Margin", new Thickness(10, 0, 0, 0));
                text.CloseComponent();
            });
        }));
        builder.CloseComponent();
    }

    private static void BuildDetails(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanel>(0);
        builder.AddAttribute(1, "Id", 1700);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(panel =>
        {
            AddDockContent(panel, "Top", new Thickness(10), false, grid =>
            {
                grid.OpenComponent<Grid>(0);
                grid.AddAttribute(1, "Id", 1701);
                grid.AddAttribute(2, "Margin", new Thickness(10));
                // Both columns pass a null width, so no Width attribute is set and each column
                // keeps the component's default.
                grid.AddAttribute(3, "ColumnDefinitions", new RenderFragment(columns =>
                {
                    AddColumn(columns, null);
                    AddColumn(columns, null);
                }));
                grid.AddAttribute(4, "Content", new RenderFragment(cells =>
                {
                    // No row is given for either cell, so the properties go in column 0 and the
                    // advancements list in column 1 of the same implicit row.
                    AddGridContent(cells, 0, null, null, BuildProperties);
                    AddGridContent(cells, 1, null, new Thickness(0, 0, 0, 10), BuildAdvancements);
                }));
                grid.CloseComponent();
            });
            // Binds the whole data context, not a single property, and lets the LinkListTemplate
            // resource decide how the links render.
            AddDockContent(panel, "None", null, true, links =>
            {
                links.OpenComponent<ContentControl>(0);
                links.AddAttribute(1, "ContentBinding", "{Binding}");
                links.AddAttribute(2, "ContentTemplateKey", "LinkListTemplate");
                links.AddAttribute(3, "Id", 1734);
                links.CloseComponent();
            });
        }));
        builder.CloseComponent();
    }

    private static void BuildProperties(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Grid>(0);
        builder.AddAttribute(1, "Id", 1702);
        builder.AddAttribute(2, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
        builder.AddAttribute(3, "ColumnDefinitions", new RenderFragment(columns =>
        {
            // In WPF star notation these widths split the grid one to three; at 400 wide, labels
            // get 100 and values get 300.
            AddColumn(columns, "1*");
            AddColumn(columns, "3*");
        }));
        builder.AddAttribute(4, "RowDefinitions", new RenderFragment(rows =>
        {
            // Every row is Auto-height, so a row shrinks to nothing when its label and value are
            // both collapsed.
            for (int i = 0; i < PropertyRowCount; i++)
            {
                rows.OpenComponent<RowDefinition>(0);
                rows.AddAttribute(1, "Height", "Auto");
                rows.CloseComponent();
            }
        }));
        builder.AddAttribute(5, "Content", new RenderFragment(cells =>
        {
            // Each row pairs a label in column 0 with a value in column 1 on the same row index.
            // Description has no visibility binding, so this row is always shown.
            AddLabel(cells, 0, 1703, "Description:", null);
            AddValueText(cells, 0, 1704, "{Binding Path=Description}", null);

            // List-valued properties use the zero-based visibility rule, while scalar and flag
            // properties below use the null-based one.
            AddLabel(cells, 1, 1705, "Parent Skills:", ZeroVisibility("ParentSkillList"));
            AddValueList(cells, 1, 1706, "ParentSkillList", "SkillKeyTemplate");

            AddLabel(cells, 2, 1707, "Compatible Combat Skills:", ZeroVisibility("CompatibleCombatSkillList"));
            AddValueList(cells, 2, 1708, "CompatibleCombatSkillList", "SkillKeyTemplate");

            AddLabel(cells, 3, 1709, "Skip Bonus Levels If Skill Unlearned:", NullVisibility("RawSkipBonusLevelsIfSkillUnlearned"));
            AddValueFlag(cells, 3, 1710, "RawSkipBonusLevelsIfSkillUnlearned");

            AddLabel(cells, 4, 1711, "Combat Skill:", NullVisibility("RawIsCombatSkill"));
            AddValueFlag(cells, 4, 1712, "RawIsCombatSkill");

            AddLabel(cells, 5, 1713, "Ancillary Combat Skill:", NullVisibility("RawAuxCombat"));
            AddValueFlag(cells, 5, 1714, "RawAuxCombat");

            AddLabel(cells, 6, 1715, "Fake Combat Skill:", NullVisibility("RawIsFakeCombatSkill"));
            AddValueFlag(cells, 6, 1716, "RawIsFakeCombatSkill");

            AddLabel(cells, 7, 1717, "Umbrella Skill:", NullVisibility("RawIsUmbrellaSkill"));
            AddValueFlag(cells, 7, 1718, "RawIsUmbrellaSkill");

            AddLabel(cells, 8, 1719, "Hide When Zero:", NullVisibility("RawHideWhenZero"));
            AddValueFlag(cells, 8, 1720, "RawHideWhenZero");

            AddLabel(cells, 9, 1721, "Recipe Ingredient Keywords:", ZeroVisibility("RecipeIngredientKeywordList"));
            // The keyword list is shown as one converted text instead of an items list, with its
            // visibility still tied to the list's zero rule.
            AddValueText(cells, 9, 1722, "{Binding Path=RecipeIngredientKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}", ZeroVisibility("RecipeIngredientKeywordList"));

            AddLabel(cells, 10, 1723, "Guest Level Cap:", NullVisibility("RawGuestLevelCap"));
            AddValueText(cells, 10, 1724, "{Binding Path=RawGuestLevelCap}", NullVisibility("RawGuestLevelCap"));

            AddLabel(cells, 11, 1725, "Reports:", ZeroVisibility("ReportList"));
            AddValueList(cells, 11, 1726, "ReportList", null);

            AddLabel(cells, 12, 1727, "Xp Table:", NullVisibility("XpTable"));
            // The Xp table row is built inline because its value is a popup button, not text; its
            // padding and margin copy the value column's 5,0,0,10.
            AddGridContent(cells, 1, 12, new Thickness(5, 0, 0, 10), popup =>
            {
                popup.OpenComponent<PopupButton>(0);
                // The header shows the XpTable.AsEnum value turned into text through the
                // XpTableEnumTextMap. The popup content gets the whole data context, rendered by
                // the SkillXpTable template.
                popup.AddAttribute(1, "HeaderBinding", "{Binding Path=XpTable.AsEnum, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.XpTableEnumTextMap}}");
                popup.AddAttribute(2, "ContentBinding", "{Binding}");
                popup.AddAttribute(3, "ContentTemplateKey", "SkillXpTable");
                popup.AddAttribute(4, "ButtonAlignment", "Right");
                popup.AddAttribute(5, "Id", 1728);
                popup.AddAttribute(6, "VisibilityBinding", NullVisibility("XpTable"));
                popup.AddAttribute(7, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Stretch));
                popup.AddAttribute(8, "Margin", new Thickness(5, 0, 0, 10));
                popup.AddAttribute(9, "ChildContent", new RenderFragment(parts =>
                {
                    // The button and popup parts are placed with no attributes, so their look
                    // comes entirely from those components.
                    parts.OpenComponent<ButtonPart>(0);
                    parts.CloseComponent();
                    parts.OpenComponent<PopupPart>(1);
                    parts.CloseComponent();
                }));
                popup.CloseComponent();
            });

            AddLabel(cells, 13, 1729, "Max Bonus Levels:", NullVisibility("RawMaxBonusLevels"));
            AddValueText(cells, 13, 1730, "{Binding Path=RawMaxBonusLevels}", NullVisibility("RawMaxBonusLevels"));

            AddLabel(cells, 14, 1731, "Skill Level Disparity Applies:", NullVisibility("RawSkillLevelDisparityApplies"));
            AddValueFlag(cells, 14, 1732, "RawSkillLevelDisparityApplies");
        }));
        builder.CloseComponent();
    }

    private static void BuildAdvancements(RenderTreeBuilder builder)
    {
        // Rows come from SkillAdvancementList and cannot be selected. The Level column is 60 wide
        // and picks its cell template through selLevelCellTemplate, while the Reward column sets
        // no width or template.
        builder.OpenComponent<ListViewElement<object>>(0);
        builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=SkillAdvancementList}");
        builder.AddAttribute(2, "IsSelectable", false);
        builder.AddAttribute(3, "Id", 1733);
        builder.AddAttribute(4, "Margin", new Thickness(0, 0, 0, 10));
        builder.AddAttribute(5, "GridViewColumns", new RenderFragment(columns =>
        {
            columns.OpenComponent<GridViewColumn>(0);
            columns.AddAttribute(1, "Header", "Level");
            columns.AddAttribute(2, "Width", 60d);
            columns.AddAttribute(3, "CellTemplateSelectorKey", "selLevelCellTemplate");
            columns.CloseComponent();
            columns.OpenComponent<GridViewColumn>(4);
            columns.AddAttribute(5, "Header", "Reward");
            columns.CloseComponent();
        }));
        builder.AddAttribute(6, "Content", new RenderFragment(content =>
        {
            content.OpenComponent<ListViewContent<object>>(0);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void AddDockContent(RenderTreeBuilder builder, string dock, Thickness? padding, bool isLast, RenderFragment content)
    {
        // Wraps content in a DockPanelContent that carries the dock side, with a
        // DockPanelContainer inside it. IsLast and Padding are added only when asked for, so
        // otherwise the container keeps its own defaults.
        builder.OpenComponent<DockPanelContent>(0);
        builder.AddAttribute(1, "Dock", dock);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(container =>
        {
            container.OpenComponent<DockPanelContainer>(0);
            if (isLast)
                container.AddAttribute(1, "IsLast", true);
            if (padding.HasValue)
                container.AddAttribute(2, "Padding", padding.Value);
            container.AddAttribute(3, "ChildContent", content);
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void AddGridContent(RenderTreeBuilder builder, int column, int? row, Thickness? padding, RenderFragment content)
    {
        // Row is left out when null, which the outer two-column grid relies on; Padding is
        // likewise set only when supplied.
        builder.OpenComponent<GridContent>(0);
        builder.AddAttribute(1, "Column", column);
        if (row.HasValue)
            builder.AddAttribute(2, "Row", row.Value);
        if (padding.HasValue)
            builder.AddAttribute(3, "Padding", padding.Value);
        builder.AddAttribute(4, "ChildContent", content);
        builder.CloseComponent();
    }

    private static void AddColumn(RenderTreeBuilder builder, string? width)
    {
        // A null width adds no attribute at all, rather than an empty string.
        builder.OpenComponent<ColumnDefinition>(0);
        if (width != null)
            builder.AddAttribute(1, "Width", width);
        builder.CloseComponent();
    }

    /// <summary>
    /// Labels always go in column 0, right-aligned and wrapping, with 10 below. A null
    /// visibilityBinding leaves the label visible whatever the value holds.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, int row, int id, string text, string? visibilityBinding)
    {
        AddGridContent(builder, 0, row, new Thickness(0, 0, 0, 10), cell =>
        {
            cell.OpenComponent<TextBlock>(0);
            cell.AddAttribute(1, "TextInit", text);
            cell.AddAttribute(2, "TextWrap", true);
            cell.AddAttribute(3, "TextAlignment", TextAlignment.Right);
            cell.AddAttribute(4, "Id", id);
            if (visibilityBinding != null)
                cell.AddAttribute(5, "VisibilityBinding", visibilityBinding);
            cell.AddAttribute(6, "Margin", new Thickness(0, 0, 0, 10));
            cell.CloseComponent();
        });
    }

    /// <summary>
    /// Values always go in column 1, with a 5 left gap that separates them from the right-aligned
    /// labels.
    /// </summary>
    private static void AddValueText(RenderTreeBuilder builder, int row, int id, string textBinding, string? visibilityBinding)
    {
        AddGridContent(builder, 1, row, new Thickness(5, 0, 0, 10), cell =>
        {
            cell.OpenComponent<TextBlock>(0);
            cell.AddAttribute(1, "TextBinding", textBinding);
            cell.AddAttribute(2, "TextWrap", true);
            cell.AddAttribute(3, "Id", id);
            if (visibilityBinding != null)
                cell.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            cell.AddAttribute(5, "Margin", new Thickness(5, 0, 0, 10));
            cell.CloseComponent();
        });
    }

    private static void AddValueFlag(RenderTreeBuilder builder, int row, int id, string path)
    {
        // For path "RawIsCombatSkill" this binds "{Binding Path=RawIsCombatSkill,
        // Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", and the
        // cell's visibility follows the null rule on the same path, matching its label.
        AddValueText(builder, row, id, "{Binding Path=" + path + ", Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", NullVisibility(path));
    }

    /// <summary>
    /// The item template is optional; ReportList passes null, so no ItemTemplateKey is set for it.
    /// Visibility always follows the zero rule on the same path that feeds ItemsSource.
    /// </summary>
    private static void AddValueList(RenderTreeBuilder builder, int row, int id, string path, string? itemTemplateKey)
    {
        AddGridContent(builder, 1, row, new Thickness(5, 0, 0, 10), cell =>
        {
            cell.OpenComponent<ItemsControlElement<object>>(0);
            cell.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=" + path + "}");
            if (itemTemplateKey != null)
                cell.AddAttribute(2, "ItemTemplateKey", itemTemplateKey);
            cell.AddAttribute(3, "Id", id);
            cell.AddAttribute(4, "VisibilityBinding", ZeroVisibility(path));
            cell.AddAttribute(5, "Margin", new Thickness(5, 0, 0, 10));
            cell.AddAttribute(6, "ChildContent", new RenderFragment(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(0);
                items.CloseComponent();
            }));
            cell.CloseComponent();
        });
    }

    private static string ZeroVisibility(string path)
    {
        // Pipes path through convZeroToObject with the CollapsedVisible resource; "ReportList"
        // gives "{Binding Path=ReportList, Converter=convZeroToObject,
        // ConverterParameter={StaticResource CollapsedVisible}}". Callers use it for list
        // properties.
        return "{Binding Path=" + path + ", Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
    }

    private static string NullVisibility(string path)
    {
        // Same shape as ZeroVisibility but through convNullToObject. AddValueFlag uses it for each
        // flag, and the label, scalar and popup rows use it too.
        return "{Binding Path=" + path + ", Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
    }
}
