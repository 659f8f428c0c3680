/*
 * Renders a reward row as a layout component: Body first, then a wrap panel of two cells holding
 * the value bound to Amount and the Currency value converted to text through a currency text map.
 * BindingTree.InitLayout supplies the data object during initialization. The component passes
 * itself down as a cascading value and records the last child added as RootPanel. Its parent,
 * given through SetParent, is attached once after the first render and receives a loaded
 * notification each time a child loads.
 */
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgQuestRewardWorkOrderCurrencyLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout gives back the data object through the out parameter; it is assigned before
        // base initialization.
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
            // Attaches the layout only on the first render; with no parent, nothing is done.
            Parent?.SetAttachedLayout(this);
        }
    }

    public object? DataContext { get; private set; }

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string? name, out FrameworkElement? child)
    {
        child = null;
        // Name lookup always reports no match.
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call overwrites RootPanel, and any child that is not a PanelElement leaves it null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Any child loading notifies the parent, whichever child it is.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascades this instance to descendants; the sequence numbers act as Blazor diff positions
        // and must stay unique.
        builder.OpenComponent<CascadingValue<PgQuestRewardWorkOrderCurrencyLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            layout.AddContent(3, Body);
            layout.AddMarkupContent(4, "\r\n\r\n");
            layout.OpenComponent<WrapPanelElement>(5);
            layout.AddAttribute(6, "Id", 2742);
            layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(10);
                    cell.AddAttribute(11, "TextBinding", "{Binding Path=Amount}");
                    cell.AddAttribute(12, "TextWrap", true);
                    cell.AddAttribute(13, "Id", 2743);
                    // The right margin of 5 separates the amount from the currency text.
                    cell.AddAttribute(14, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(15, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(16);
                panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(18);
                    // Unlike the amount cell, this one sets no wrapping or margin; the enum
                    // converter maps Currency through CurrencyTextMap.
                    cell.AddAttribute(19, "TextBinding", "{Binding Path=Currency, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.CurrencyTextMap}}");
                    cell.AddAttribute(20, "Id", 2744);
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
