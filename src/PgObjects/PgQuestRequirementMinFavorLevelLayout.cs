/*
 * Renders a minimum-favor quest requirement as one wrapping row: the favor level, the text "or
 * better with", then the FavorNpc object. The level cell holds two alternatives whose visibility
 * both depends on RawMinFavor: a named level built from FavorLevel and the favor text map, or the
 * MinFavor value followed by "Favor". Body is emitted first, and the whole tree sits inside a
 * cascading value of this instance. AddChild records the root element, and NotifyChildLoaded
 * passes the load on to the Parent template host.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestRequirementMinFavorLevelLayout:LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    #region Member Variables
    #endregion

    #region Web Properties
    [Parameter]
    public IDataTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;
    #endregion

    #region Framework Element Parent
    /// <summary>
    /// Root is null, despite its non-nullable type, until AddChild runs. Each AddChild call
    /// overwrites it, so it holds the last child added.
    /// </summary>
    public FrameworkElement Root { get; private set; } = null!;

    /// <summary>
    /// Looks nothing up: it always returns false with a null child, so callers must test the result
    /// before using child.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Reports this layout, not the child, to Parent. Without a Parent the call has no effect.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }
    #endregion

    #region Layout
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Thickness takes left, top, right and bottom, so RightGap leaves 5 units after an element
        // and LeftGap leaves 5 units before it. Both are rebuilt on each render.
        Thickness RightGap = new Thickness(0, 0, 5, 0);
        Thickness LeftGap = new Thickness(5, 0, 0, 0);

        // Sequence numbers run from 0 to 57. They are unique across all nested fragments and fixed
        // to their source position, as the render-tree diff needs, and reusing or shifting them
        // would make updates match the wrong frames.
        builder.OpenComponent<CascadingValue<PgQuestRequirementMinFavorLevelLayout>>(0);
        // Passing this as the value lets descendants receive this layout instance through a
        // cascading parameter of its type.
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(root =>
        {
            // Body, the content given to the layout, is emitted ahead of the requirement row.
            root.AddContent(3, Body);
            root.AddMarkupContent(4, "\r\n\r\n");
            root.OpenComponent<WrapPanel>(5);
            root.AddAttribute(6, "Id", 1426);
            root.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "Padding", RightGap);
                // The first item is the level cell, with RightGap used both as the wrapper's
                // Padding and as the Grid's Margin.
                panel.AddAttribute(10, "ChildContent", (RenderFragment)(levelCell =>
                {
                    levelCell.OpenComponent<Grid>(11);
                    levelCell.AddAttribute(12, "Id", 1427);
                    levelCell.AddAttribute(13, "Margin", RightGap);
                    // Neither GridContent entry below gets a row or column, so which one is seen
                    // is left to their visibility bindings.
                    levelCell.AddAttribute(14, "Content", (RenderFragment)(grid =>
                    {
                        grid.OpenComponent<GridContent>(15);
                        grid.AddAttribute(16, "ChildContent", (RenderFragment)(namedLevel =>
                        {
                            namedLevel.OpenComponent<TextBlock>(17);
                            // FavorLevel goes through convEnumToText with FavorTextMap as its
                            // parameter, so the shown text comes from that map.
                            namedLevel.AddAttribute(18, "TextBinding", "{Binding Path=FavorLevel, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.FavorTextMap}}");
                            namedLevel.AddAttribute(19, "Id", 1428);
                            // Bound to RawMinFavor through convNullToObject with VisibleCollapsed.
                            // The raw-value panel below uses the same path and converter with
                            // CollapsedVisible, the reversed pair, so one value switches the two
                            // alternatives in opposite directions.
                            namedLevel.AddAttribute(20, "VisibilityBinding", "{Binding Path=RawMinFavor, Converter=convNullToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                            namedLevel.CloseComponent();
                        }));
                        grid.CloseComponent();
                        grid.AddMarkupContent(21, "\r\n                ");
                        grid.OpenComponent<GridContent>(22);
                        grid.AddAttribute(23, "ChildContent", (RenderFragment)(rawLevel =>
                        {
                            rawLevel.OpenComponent<WrapPanel>(24);
                            rawLevel.AddAttribute(25, "Id", 1429);
                            rawLevel.AddAttribute(26, "VisibilityBinding", "{Binding Path=RawMinFavor, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                            rawLevel.AddAttribute(27, "ChildContent", (RenderFragment)(rawPanel =>
                            {
                                rawPanel.OpenComponent<WrapPanelContent>(28);
                                rawPanel.AddAttribute(29, "ChildContent", (RenderFragment)(value =>
                                {
                                    value.OpenComponent<TextBlock>(30);
                                    value.AddAttribute(31, "TextBinding", "{Binding Path=MinFavor}");
                                    value.AddAttribute(32, "TextWrap", true);
                                    value.AddAttribute(33, "Id", 1430);
                                    value.CloseComponent();
                                }));
                                rawPanel.CloseComponent();
                                rawPanel.AddMarkupContent(34, "\r\n                        ");
                                rawPanel.OpenComponent<WrapPanelContent>(35);
                                // The "Favor" label gets LeftGap both as Padding and as Margin,
                                // which spaces it from the number before it.
                                rawPanel.AddAttribute(36, "Padding", LeftGap);
                                rawPanel.AddAttribute(37, "ChildContent", (RenderFragment)(label =>
                                {
                                    label.OpenComponent<TextBlock>(38);
                                    label.AddAttribute(39, "TextInit", "Favor");
                                    label.AddAttribute(40, "TextWrap", true);
                                    label.AddAttribute(41, "Id", 1431);
                                    label.AddAttribute(42, "Margin", LeftGap);
                                    label.CloseComponent();
                                }));
                                rawPanel.CloseComponent();
                            }));
                            rawLevel.CloseComponent();
                        }));
                        grid.CloseComponent();
                    }));
                    levelCell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(43, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(44);
                panel.AddAttribute(45, "Padding", RightGap);
                panel.AddAttribute(46, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenComponent<TextBlock>(47);
                    text.AddAttribute(48, "TextInit", "or better with");
                    text.AddAttribute(49, "TextWrap", true);
                    text.AddAttribute(50, "Id", 1432);
                    text.AddAttribute(51, "Margin", RightGap);
                    text.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(52, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(53);
                // The last item sets no Padding, so no RightGap trails the row.
                panel.AddAttribute(54, "ChildContent", (RenderFragment)(npc =>
                {
                    npc.OpenComponent<ContentControl>(55);
                    // The FavorNpc object itself is placed as content, so this layout supplies no
                    // text for it.
                    npc.AddAttribute(56, "ContentBinding", "{Binding Path=FavorNpc}");
                    npc.AddAttribute(57, "Id", 1433);
                    npc.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            root.CloseComponent();
        }));
        builder.CloseComponent();
    }
    #endregion
}
