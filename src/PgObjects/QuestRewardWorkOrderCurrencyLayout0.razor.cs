/*
 * Renders a reward row as a layout component: routed Body content, then a wrap panel with two
 * cells showing the value bound to Amount and the Currency value turned into text through a
 * converter and a currency text map. The data object comes from BindingTree.InitLayout at
 * initialization. The component cascades itself to its content and keeps the last child added as
 * RootPanel. A parent set through SetParent is attached after the first render and told of loading
 * whenever a child loads.
 */
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgQuestRewardWorkOrderCurrencyLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data object is returned through the out parameter and stored before the base hook
        // runs.
        BindingTree.InitLayout(this, out var data);
        DataContext = data;

        base.OnInitialized();
    }

    public void SetParent(ILayoutParent? parent) => Parent = parent;

    public ILayoutParent? Parent { get; private set; }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        if (firstRender)
        {
            // Runs only once, on the first render; a null parent means no attachment.
            Parent?.SetAttachedLayout(this);
        }
    }

    public object? DataContext { get; private set; }

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string? name, out FrameworkElement? child)
    {
        child = null;
        // Every name lookup fails with a null child.
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Non-PanelElement children give null, and each call replaces the previous value.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The child is ignored; each child load notifies the parent again.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Descendants can take this layout as a cascading parameter; sequence numbers must stay
        // unique and stable for Blazor's diffing.
        builder.OpenComponent<CascadingValue<PgQuestRewardWorkOrderCurrencyLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            layout.AddContent(3, Body);
            layout.AddMarkupContent(4, "\r\n\r\n");
            layout.OpenComponent<WrapPanelElement>(5);
            layout.AddAttribute(6, "Id", 2739);
            layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(10);
                    cell.AddAttribute(11, "TextBinding", "{Binding Path=Amount}");
                    cell.AddAttribute(12, "TextWrap", true);
                    cell.AddAttribute(13, "Id", 2740);
                    cell.AddAttribute(14, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(15, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(16);
                panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(18);
                    // The last cell has no margin or TextWrap; Currency goes through
                    // convEnumToText with the currency text map as its parameter.
                    cell.AddAttribute(19, "TextBinding", "{Binding Path=Currency, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.CurrencyTextMap}}");
                    cell.AddAttribute(20, "Id", 2741);
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
