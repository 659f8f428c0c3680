/*
 * Renders a layout that offers itself to nested components as a cascading value, emits the routed
 * Body, and then shows a wrapping text block bound to InteractionFlag through convEnumToText and a
 * text map. Child elements report back through AddChild, which stores the element as Root, and
 * through NotifyChildLoaded, which tells Parent that the template has loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace PgObjects;

public class PgAbilityRequirementInteractionFlagSetLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent {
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
    /// Lookup by name finds nothing: the out value is null and the result is false for every name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }

    /// <summary>
    /// Each call replaces Root, so only the most recently added element is kept.
    /// </summary>
    public void AddChild(FrameworkElement child) {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) {
    }

    /// <summary>
    /// The loaded notice goes up only when Parent was supplied; with no Parent it is dropped.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // Cascading this instance lets components below receive it by its type.
        builder.OpenComponent<CascadingValue<PgAbilityRequirementInteractionFlagSetLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<TextBlock>(5);
            content.AddAttribute(6, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
            content.AddAttribute(7, "TextWrap", true);
            content.AddAttribute(8, "Id", 508);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
