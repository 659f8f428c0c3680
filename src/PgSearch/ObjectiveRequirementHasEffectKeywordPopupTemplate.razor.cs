/*
 * One Blazor layout component renders a bordered scroll area, capped at a height of 300, around an
 * items control. That control is bound to Keyword through convEffectKeywordToEffectCollection and
 * draws each item with PopupEffectTemplate. On initialization it stores the data context object
 * BindingTree.InitLayout returns. It attaches itself to its parent after the first render,
 * provided SetParent ran first, and reports the layout loaded whenever a child loads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgSearch;

/// <summary>
/// Acts as a layout for its parent and as the parent of the framework elements it renders, keeping
/// a single root panel.
/// </summary>
public class ObjectiveRequirementHasEffectKeywordPopupTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // DataContext is filled before base.OnInitialized and the first render, so cascaded
        // descendants see it from the start.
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
        if (firstRender)
        {
            // Happens once; a Parent still null at the first render means the layout is never
            // attached.
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Always a miss, and the out child is null, so callers must check the returned false.
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A child that is not a PanelElement leaves RootPanel null; each call replaces the earlier
        // value.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Which child loaded is not examined; the notice goes to the parent as the whole layout
        // loading, or nowhere if there is no parent.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Descendants asking for a cascading parameter of this class receive this instance.
        builder.OpenComponent<CascadingValue<ObjectiveRequirementHasEffectKeywordPopupTemplateLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // Body is emitted first, then whitespace, then the border holding the list.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<BorderElement>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#808080FF");
            content.AddAttribute(8, "BorderThickness", "1,1,1,1");
            content.AddAttribute(9, "Id", 201);
            content.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
            {
                border.OpenComponent<BorderContent>(11);
                border.AddAttribute(12, "ChildContent", (RenderFragment)(borderContent =>
                {
                    borderContent.OpenComponent<ScrollViewerElement>(13);
                    borderContent.AddAttribute(14, "Id", 202);
                    borderContent.AddAttribute(15, "MaxHeight", 300d);
                    borderContent.AddAttribute(16, "ChildContent", (RenderFragment)(scroll =>
                    {
                        scroll.OpenComponent<ScrollViewerContent>(17);
                        scroll.AddAttribute(18, "ChildContent", (RenderFragment)(scrollContent =>
                        {
                            scrollContent.OpenComponent<ItemsControlElement<object>>(19);
                            // The source is the single Keyword value, which the named converter
                            // turns into the collection the control lists. Renaming the property,
                            // converter or template means editing these strings.
                            scrollContent.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convEffectKeywordToEffectCollection}");
                            scrollContent.AddAttribute(21, "ItemTemplate", "PopupEffectTemplate");
                            scrollContent.AddAttribute(22, "Id", 203);
                            scrollContent.AddAttribute(23, "Margin", "2,0,2,2");
                            scrollContent.AddAttribute(24, "ChildContent", (RenderFragment)(items =>
                            {
                                // Opened empty: items and their look come from the binding and the
                                // template name above.
                                items.OpenComponent<ItemsControlContent<object>>(25);
                                items.CloseComponent();
                            }));
                            scrollContent.CloseComponent();
                        }));
                        scroll.CloseComponent();
                    }));
                    borderContent.CloseComponent();
                }));
                border.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
