/*
 * Renders the same keyword popup body as RequiredItemKeywordPopupTemplateLayout0, with element Ids
 * 314 to 316 in place of 311 to 313. A bordered box wraps a scroll viewer of maximum height 300
 * holding an items control. That control is bound to RequiredItemKeywordList through a converter
 * and names RequiredItemKeywordPopupItemTemplate as its item template. DataContext comes from
 * BindingTree.InitLayout, and after the first render the component attaches to the parent stored
 * by SetParent.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using WpfLayout.Blazor;

namespace PgSearch
{
public class RequiredItemKeywordPopupTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // Setting DataContext from InitLayout before base.OnInitialized means it exists before any
        // rendering.
        BindingTree.InitLayout(this, out object templateObj);
        DataContext = templateObj;
        base.OnInitialized();
    }


    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // SetAttachedLayout happens once, on the first render, and only if Parent was set before
        // that.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }


    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }


    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Every name, including null, returns false with a null child.
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call overwrites RootPanel; a child that is not a PanelElement yields null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The notification carries this layout, not the child that loaded.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // This instance cascades to descendants requesting this exact type.
        builder.OpenComponent<CascadingValue<RequiredItemKeywordPopupTemplateLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
        {
            layoutBuilder.AddContent(3, Body);
            layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
            layoutBuilder.OpenComponent<BorderElement>(5);
            layoutBuilder.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            layoutBuilder.AddAttribute(7, "BorderBrushColor", "#808080FF");
            layoutBuilder.AddAttribute(8, "BorderThickness", "1,1,1,1");
            // Ids 314 to 316 here differ from the 311 to 313 used in Layout0.
            layoutBuilder.AddAttribute(9, "Id", 314);
            layoutBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(borderBuilder =>
            {
                borderBuilder.OpenComponent<BorderContent>(11);
                borderBuilder.AddAttribute(12, "ChildContent", (RenderFragment)(scrollBuilder =>
                {
                    scrollBuilder.OpenComponent<ScrollViewerElement>(13);
                    scrollBuilder.AddAttribute(14, "Id", 315);
                    // The 300 height cap makes longer lists scroll within the border.
                    scrollBuilder.AddAttribute(15, "MaxHeight", 300d);
                    scrollBuilder.AddAttribute(16, "ChildContent", (RenderFragment)(scrollContentBuilder =>
                    {
                        scrollContentBuilder.OpenComponent<ScrollViewerContent>(17);
                        scrollContentBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(itemsBuilder =>
                        {
                            itemsBuilder.OpenComponent<ItemsControlElement<object>>(19);
                            // The items source is RequiredItemKeywordList after the
                            // convItemKeywordToItemCollection converter, resolved from the binding
                            // string.
                            itemsBuilder.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=RequiredItemKeywordList, Converter=convItemKeywordToItemCollection}");
                            // The template is chosen by its string name at item generation time.
                            itemsBuilder.AddAttribute(21, "ItemTemplate", "RequiredItemKeywordPopupItemTemplate");
                            itemsBuilder.AddAttribute(22, "Id", 316);
                            itemsBuilder.AddAttribute(23, "Margin", "2,0,2,2");
                            itemsBuilder.AddAttribute(24, "ChildContent", (RenderFragment)(itemsContentBuilder =>
                            {
                                itemsContentBuilder.OpenComponent<ItemsControlContent<object>>(25);
                                itemsContentBuilder.CloseComponent();
                            }));
                            itemsBuilder.CloseComponent();
                        }));
                        scrollContentBuilder.CloseComponent();
                    }));
                    scrollBuilder.CloseComponent();
                }));
                borderBuilder.CloseComponent();
            }));
            layoutBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
}
