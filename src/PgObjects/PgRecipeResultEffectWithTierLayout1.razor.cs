/*
 * Renders a recipe result line reading "Effect with Keyword:", the bound keyword as text, "Tier"
 * and the bound tier, all in one wrap panel. BindingTree supplies the data context at
 * initialization. The parent stored by SetParent is given this layout after the first render and
 * told each time a child loads. The whole tree sits inside a cascading value of this component.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects;

public class PgRecipeResultEffectWithTierLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized()
    {
        // InitLayout hands the data context back through its out parameter, and it is stored
        // before base initialization runs.
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Attaching only on the first render keeps re-renders from attaching the layout again;
        // with no parent set, nothing happens.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Lookup by name never succeeds here: any name, null included, yields false and a null
        // child.
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call replaces the stored panel, and a child that is not a PanelElement sets
        // RootPanel to null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The parent hears NotifyLayoutLoaded once per loaded child, so a layout with several
        // children reports more than once.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The integer first arguments are Blazor sequence numbers, fixed per source position so
        // frames can be matched between renders; they must stay unique and constant. Body is
        // emitted ahead of the wrap panel.
        builder.OpenComponent<CascadingValue<PgRecipeResultEffectWithTierLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 3016);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(10);
                    item.AddAttribute(11, "Text", "Effect with Keyword: ");
                    item.AddAttribute(12, "Id", 3017);
                    item.AddAttribute(13, "Margin", "0,0,5,0");
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(14, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(15);
                panel.AddAttribute(16, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(17);
                    // convEnumToText turns the Keyword value into display text, with
                    // EffectKeywordTextMap passed as the converter parameter.
                    item.AddAttribute(18, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
                    item.AddAttribute(19, "Id", 3018);
                    item.AddAttribute(20, "Margin", "0,0,5,0");
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(21, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(22);
                panel.AddAttribute(23, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(24);
                    item.AddAttribute(25, "Text", "Tier");
                    item.AddAttribute(26, "Id", 3019);
                    item.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(27, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(28);
                panel.AddAttribute(29, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(30);
                    // Only the tier value carries a left margin of 5, which separates it from the
                    // "Tier" label; for tier 2 the line ends with Tier 2.
                    item.AddAttribute(31, "TextBinding", "{Binding Path=Tier}");
                    item.AddAttribute(32, "Id", 3020);
                    item.AddAttribute(33, "Margin", "5,0,0,0");
                    item.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
