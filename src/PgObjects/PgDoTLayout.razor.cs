/*
 * Renders a layout whose page body is followed by a two-column, four-row grid. The grid holds a
 * bound description across the top, then three label and value rows for special rules, attributes
 * that delta and attributes that mod. The whole tree is wrapped in a cascading value that carries
 * this instance, so descendants can reach it. This component also serves as a template host:
 * AddChild keeps the last element given as Root, NotifyChildLoaded passes this host up to Parent,
 * name lookup always fails, and visibility notices are ignored.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using Orientation = WpfLayout.Blazor.Orientation;


namespace PgObjects;

/// <summary>
/// A layout component that takes part in the data-template host contract so nested template content
/// can report back to it.
/// </summary>
public class PgDoTLayout : LayoutComponentBase, IDataTemplateHost
{
    /// <summary>
    /// Receives the load notice from NotifyChildLoaded; when it is null, that notice is dropped
    /// without error.
    /// </summary>
    [Parameter]
    public IDataTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? HostReference { get; set; }

    /// <summary>
    /// Defaults to -1 when the caller supplies no value.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    #region Template Interface Stuff

    /// <summary>
    /// Stays null until AddChild runs; only AddChild can set it.
    /// </summary>
    public FrameworkElement? Root { get; private set; }

    /// <summary>
    /// Always reports no match and sets child to null, so callers never find a named child through
    /// this host. The NotNullWhen(true) contract holds because true is never returned.
    /// </summary>
    public bool FindChildByName(string name, [NotNullWhen(true)] out FrameworkElement? child)
    {
        child = default;
        return false;
    }

    /// <summary>
    /// Each call overwrites Root, so if several children are added, only the most recent one is
    /// kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        this.Root = child;
    }

    /// <summary>
    /// Visibility changes, forced or not, have no effect here.
    /// </summary>
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
        return;
    }

    /// <summary>
    /// The child argument is not passed on; the parent is told that this host, not the child, has
    /// loaded.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    #endregion

    #region Layout

    /// <summary>
    /// Builds the tree by hand. Sequence numbers restart at 0 inside each RenderFragment lambda
    /// because each fragment has its own frames. They must stay constant literals so render diffing
    /// can match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascades this instance so that any descendant with a cascading parameter of type
        // PgDoTLayout receives it, including content inside Body and the grid.
        builder.OpenComponent<CascadingValue<PgDoTLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // The layout's body is emitted first, and the fixed grid follows it after two line
            // breaks.
            content.AddContent(0, Body);
            content.AddMarkupContent(1, "\r\n\r\n");

            content.OpenComponent<Grid>(2);
            // Each element in this tree gets its own Id, running from 589 on the grid to 596 on
            // the last list.
            content.AddAttribute(3, "Id", 589);

            // Two columns with no sizes set: column 0 holds the labels and column 1 holds the
            // values.
            content.AddAttribute(4, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                columns.OpenComponent<ColumnDefinition>(0);
                columns.CloseComponent();
                columns.OpenComponent<ColumnDefinition>(1);
                columns.CloseComponent();
            }));

            // Four rows in order: description, special rules, attributes that delta, attributes
            // that mod.
            content.AddAttribute(5, "RowDefinitions", (RenderFragment)(rows =>
            {
                rows.OpenComponent<RowDefinition>(0);
                rows.CloseComponent();
                rows.OpenComponent<RowDefinition>(1);
                rows.CloseComponent();
                rows.OpenComponent<RowDefinition>(2);
                rows.CloseComponent();
                rows.OpenComponent<RowDefinition>(3);
                rows.CloseComponent();
            }));

            content.AddAttribute(6, "Content", (RenderFragment)(cells =>
            {
                // Description across both columns.
                cells.OpenComponent<GridContent>(0);
                // Each GridContent uses its own block of five sequence numbers (0–4, 5–9, …,
                // 30–34), so its attributes never share numbers with another cell's.
                cells.AddAttribute(1, "Column", 0);
                // Spanning both columns lets the description use the full grid width above the
                // label and value pairs.
                cells.AddAttribute(2, "ColumnSpan", 2);
                cells.AddAttribute(3, "Row", 0);
                cells.AddAttribute(4, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(0);
                    // The binding expression is passed as a string, and the named converter turns
                    // the whole bound object into text.
                    cell.AddAttribute(1, "TextBinding", "{Binding Converter=convObjectToText}");
                    cell.AddAttribute(2, "TextWrap", true);
                    cell.AddAttribute(3, "Id", 590);
                    cell.CloseComponent();
                }));
                cells.CloseComponent();

                // Special rules.
                cells.OpenComponent<GridContent>(5);
                cells.AddAttribute(6, "Column", 0);
                cells.AddAttribute(7, "Row", 1);
                // Thickness takes left, top, right and bottom in that order, so label cells get
                // only a top gap of 10.
                cells.AddAttribute(8, "Padding", new Thickness(0, 10, 0, 0));
                cells.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(0);
                    cell.AddAttribute(1, "TextInit", "Special Rules:");
                    cell.AddAttribute(2, "TextWrap", true);
                    // Right alignment pushes each label against the value column beside it.
                    cell.AddAttribute(3, "TextAlignment", TextAlignment.Right);
                    cell.AddAttribute(4, "Id", 591);
                    cell.AddAttribute(5, "Margin", new Thickness(0, 10, 0, 0));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();

                cells.OpenComponent<GridContent>(10);
                cells.AddAttribute(11, "Column", 1);
                cells.AddAttribute(12, "Row", 1);
                // Value cells add a left gap of 5 to the same top gap of 10, which keeps values
                // apart from their labels.
                cells.AddAttribute(13, "Padding", new Thickness(5, 10, 0, 0));
                cells.AddAttribute(14, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(0);
                    // The binding names the SpecialRuleList path and an enum-to-text converter,
                    // and passes a static text map as the converter parameter.
                    cell.AddAttribute(1, "TextBinding", "{Binding Path=SpecialRuleList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DoTSpecialRuleTextMap}}");
                    cell.AddAttribute(2, "TextWrap", true);
                    cell.AddAttribute(3, "Id", 592);
                    cell.AddAttribute(4, "Margin", new Thickness(5, 10, 0, 0));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();

                // Attributes that delta.
                cells.OpenComponent<GridContent>(15);
                cells.AddAttribute(16, "Column", 0);
                cells.AddAttribute(17, "Row", 2);
                cells.AddAttribute(18, "Padding", new Thickness(0, 10, 0, 0));
                cells.AddAttribute(19, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(0);
                    cell.AddAttribute(1, "TextInit", "Attributes That Delta:");
                    cell.AddAttribute(2, "TextWrap", true);
                    cell.AddAttribute(3, "TextAlignment", TextAlignment.Right);
                    cell.AddAttribute(4, "Id", 593);
                    cell.AddAttribute(5, "Margin", new Thickness(0, 10, 0, 0));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();

                cells.OpenComponent<GridContent>(20);
                cells.AddAttribute(21, "Column", 1);
                cells.AddAttribute(22, "Row", 2);
                cells.AddAttribute(23, "Padding", new Thickness(5, 10, 0, 0));
                cells.AddAttribute(24, "ChildContent", (RenderFragment)(cell =>
                {
                    // Lists the AttributesThatDeltaList items in a horizontal panel that wraps to
                    // new lines when needed. The template for each item is picked by the named
                    // selector key.
                    cell.OpenComponent<ItemsControlElement<object>>(0);
                    cell.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=AttributesThatDeltaList}");
                    // The attributes that mod row uses this same selector key, so items in both
                    // lists are shown with the same templates.
                    cell.AddAttribute(2, "ItemTemplateSelectorKey", "selNextOrLastAttributeKey");
                    cell.AddAttribute(3, "PanelOrientation", Orientation.Horizontal);
                    cell.AddAttribute(4, "PanelWrap", true);
                    cell.AddAttribute(5, "Id", 594);
                    cell.AddAttribute(6, "Margin", new Thickness(5, 10, 0, 0));
                    cell.AddAttribute(7, "ChildContent", (RenderFragment)(items =>
                    {
                        // An items content component with no attributes is the only child content
                        // given to the list.
                        items.OpenComponent<ItemsControlContent<object>>(0);
                        items.CloseComponent();
                    }));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();

                // Attributes that mod.
                cells.OpenComponent<GridContent>(25);
                cells.AddAttribute(26, "Column", 0);
                cells.AddAttribute(27, "Row", 3);
                cells.AddAttribute(28, "Padding", new Thickness(0, 10, 0, 0));
                cells.AddAttribute(29, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(0);
                    cell.AddAttribute(1, "TextInit", "Attributes That Mod:");
                    cell.AddAttribute(2, "TextWrap", true);
                    cell.AddAttribute(3, "TextAlignment", TextAlignment.Right);
                    cell.AddAttribute(4, "Id", 595);
                    cell.AddAttribute(5, "Margin", new Thickness(0, 10, 0, 0));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();

                cells.OpenComponent<GridContent>(30);
                cells.AddAttribute(31, "Column", 1);
                cells.AddAttribute(32, "Row", 3);
                cells.AddAttribute(33, "Padding", new Thickness(5, 10, 0, 0));
                cells.AddAttribute(34, "ChildContent", (RenderFragment)(cell =>
                {
                    // Matches the attributes that delta cell in every setting except the binding
                    // path and the Id.
                    cell.OpenComponent<ItemsControlElement<object>>(0);
                    cell.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=AttributesThatModList}");
                    cell.AddAttribute(2, "ItemTemplateSelectorKey", "selNextOrLastAttributeKey");
                    cell.AddAttribute(3, "PanelOrientation", Orientation.Horizontal);
                    cell.AddAttribute(4, "PanelWrap", true);
                    cell.AddAttribute(5, "Id", 596);
                    cell.AddAttribute(6, "Margin", new Thickness(5, 10, 0, 0));
                    cell.AddAttribute(7, "ChildContent", (RenderFragment)(items =>
                    {
                        items.OpenComponent<ItemsControlContent<object>>(0);
                        items.CloseComponent();
                    }));
                    cell.CloseComponent();
                }));
                cells.CloseComponent();
            }));

            // Closes the grid and then the fragment; the closing calls must mirror the opening
            // calls in reverse, or the frame tree becomes unbalanced.
            content.CloseComponent();
        }));
        // Closes the cascading value opened first, which ends the whole render tree.
        builder.CloseComponent();
    }

    #endregion
}
