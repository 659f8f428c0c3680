/*
 * Lays out an inventory-item keyword requirement as a Blazor layout built from WPF-style elements:
 * a left-docked "Inventory Item:" label beside a text block bound to Keyword. OnInitialized takes
 * the data context from BindingTree, SetParent records the layout parent, and the first
 * OnAfterRender attaches this layout to it. The root panel arrives through AddChild, and
 * NotifyChildLoaded reports a child's load to the parent as this layout's load.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgAbilityRequirementInventoryItemKeywordLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data context comes back as an out value and is stored before base initialization, so
        // it is set before the first render.
        WpfLayout.Blazor.BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render attaches the layout, and nothing happens if SetParent was never
        // called.
        if (firstRender)
            Parent?.SetAttachedLayout(this);
    }

    public WpfLayout.Blazor.ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = null!;

    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        // Lookup by name always yields null and false, whatever the name.
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // Each call overwrites RootPanel, so the last child added is the one kept.
        RootPanel = (child as WpfLayout.Blazor.PanelElement)!;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // Any child's load is reported to the parent as the whole layout having loaded.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The integer arguments are Blazor sequence numbers, 0 to 27 in source order. The renderer
        // uses them to match frames between renders, so each call site must keep its number. The
        // cascade hands this instance to descendants.
        builder.OpenComponent<CascadingValue<PgAbilityRequirementInventoryItemKeywordLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
            content.AddAttribute(6, "Id", 882);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(dockPanel =>
            {
                dockPanel.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
                // The label sits in the entry docked "Left". The second entry, docked "None" and
                // marked IsLast, holds the bound text.
                dockPanel.AddAttribute(9, "Dock", "Left");
                dockPanel.AddAttribute(10, "ChildContent", (RenderFragment)(leftContent =>
                {
                    leftContent.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
                    leftContent.AddAttribute(12, "ChildContent", (RenderFragment)(leftContainer =>
                    {
                        leftContainer.OpenComponent<System.Windows.Controls.TextBlock>(13);
                        leftContainer.AddAttribute(14, "Text", "Inventory Item:");
                        leftContainer.AddAttribute(15, "Id", 883);
                        leftContainer.CloseComponent();
                    }));
                    leftContent.CloseComponent();
                    leftContent.AddMarkupContent(16, "\r\n        ");
                    leftContent.OpenComponent<WpfLayout.Blazor.DockPanelContent>(17);
                    leftContent.AddAttribute(18, "Dock", "None");
                    leftContent.AddAttribute(19, "ChildContent", (RenderFragment)(fillContent =>
                    {
                        fillContent.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(20);
                        fillContent.AddAttribute(21, "IsLast", true);
                        fillContent.AddAttribute(22, "ChildContent", (RenderFragment)(fillContainer =>
                        {
                            fillContainer.OpenComponent<System.Windows.Controls.TextBlock>(23);
                            // Keyword goes through convEnumToText with ItemKeywordTextMap as its
                            // parameter. Wrapping and a 5-unit left margin, given as
                            // left,top,right,bottom, keep long text readable beside the label.
                            fillContainer.AddAttribute(24, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                            fillContainer.AddAttribute(25, "TextWrap", true);
                            fillContainer.AddAttribute(26, "Id", 884);
                            fillContainer.AddAttribute(27, "Margin", "5,0,0,0");
                            fillContainer.CloseComponent();
                        }));
                        fillContent.CloseComponent();
                    }));
                    leftContent.CloseComponent();
                }));
                dockPanel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
