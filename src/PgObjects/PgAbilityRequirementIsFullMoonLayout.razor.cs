/*
 * Renders a layout that cascades itself to nested components, emits the routed Body, and then
 * shows a text block with the fixed text "Full Moon". Child elements report through AddChild,
 * which keeps the element as Root, and through NotifyChildLoaded, which passes the notice on to
 * Parent when one is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;

namespace PgObjects;

public class PgAbilityRequirementIsFullMoonLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent {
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
    /// Lookup by name never succeeds here: every call yields a null child and false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }

    /// <summary>
    /// Root is overwritten on each call, so only the latest child is kept.
    /// </summary>
    public void AddChild(FrameworkElement child) {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) {
    }

    public void NotifyChildLoaded(FrameworkElement child) {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<CascadingValue<PgAbilityRequirementIsFullMoonLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextInit", "Full Moon");
            content.AddAttribute(7, "Id", 512);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
