/*
 * Renders a layout that cascades itself to descendants, emits the routed Body, and then builds a
 * dock panel with a fixed "Inventory Item:" label inside Left-docked content. The same content
 * also holds a wrapping text block bound to Keyword through convEnumToText and an item keyword
 * text map. Child elements register through AddChild, which keeps one element as Root, and through
 * NotifyChildLoaded, which forwards the notice to Parent when one is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace PgObjects;

public class PgAbilityRequirementInventoryItemKeywordLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent {
    public FrameworkElement Root { get; private set; }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;

    /// <summary>
    /// No element is found by name: child is null and the result is false on every call.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }

    /// <summary>
    /// Each call replaces Root, so only the last reported child is kept.
    /// </summary>
    public void AddChild(FrameworkElement child) {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) {
    }

    /// <summary>
    /// The loaded notice goes to Parent only when Parent is set.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // Sequence numbers 0 to 28 are fixed literals in source order, and Blazor diffs frames by
        // them. A new element therefore needs its own constant number, not a computed one.
        builder.OpenComponent<CascadingValue<PgAbilityRequirementInventoryItemKeywordLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<DockPanel>(5);
            content.AddAttribute(6, "Id", 509);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
                panel.OpenComponent<DockPanelContent>(8);
                panel.AddAttribute(9, "Dock", "Left");
                panel.AddAttribute(10, "ChildContent", (RenderFragment)(dock => {
                    dock.OpenComponent<DockPanelContainer>(11);
                    dock.AddAttribute(12, "ChildContent", (RenderFragment)(label => {
                        label.OpenComponent<TextBlock>(13);
                        label.AddAttribute(14, "TextInit", "Inventory Item:");
                        label.AddAttribute(15, "Id", 510);
                        label.CloseComponent();
                    }));
                    dock.CloseComponent();
                    dock.AddMarkupContent(16, "\r\n        ");
                    // This undocked content is opened inside the Left content's fragment. The
                    // value therefore sits within the same DockPanelContent as the label, not
                    // beside it as a sibling in the DockPanel.
                    dock.OpenComponent<DockPanelContent>(17);
                    dock.AddAttribute(18, "Dock", "None");
                    dock.AddAttribute(19, "ChildContent", (RenderFragment)(last => {
                        last.OpenComponent<DockPanelContainer>(20);
                        last.AddAttribute(21, "IsLast", true);
                        // This left padding of 5 belongs to the value's container, and the text
                        // block below adds its own left margin of 5 on top of it.
                        last.AddAttribute(22, "Padding", new Thickness(5, 0, 0, 0));
                        last.AddAttribute(23, "ChildContent", (RenderFragment)(value => {
                            value.OpenComponent<TextBlock>(24);
                            value.AddAttribute(25, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                            value.AddAttribute(26, "TextWrap", true);
                            value.AddAttribute(27, "Id", 511);
                            value.AddAttribute(28, "Margin", new Thickness(5, 0, 0, 0));
                            value.CloseComponent();
                        }));
                        last.CloseComponent();
                    }));
                    dock.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
