/*
 * Renders the same keyword popup row as RequiredItemKeywordPopupItemTemplateLayout0, with element
 * Ids 308 to 310 in place of 305 to 307. It is a horizontal stack panel with an icon bound to
 * ObjectIconId and a hyperlink showing ObjectName. Its DataContext comes from
 * BindingTree.InitLayout during initialization. After the first render it attaches to the parent
 * given to SetParent, and AddChild and NotifyChildLoaded pass the root panel and the loaded state
 * along.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using WpfLayout.Blazor;

namespace PgSearch
{
public class RequiredItemKeywordPopupItemTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // DataContext is assigned from InitLayout's out value before base.OnInitialized, so it is
        // in place before the first render.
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
        // Attaching only on the first render keeps SetAttachedLayout to a single call; a parent
        // set after that render is never told.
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
        // Always reports no match with a null child, for any name.
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Keeps only the latest child; anything that is not a PanelElement leaves RootPanel null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Forwards this layout, not the child, on every child load.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The cascaded value is this instance, available to descendants asking for this concrete
        // type.
        builder.OpenComponent<CascadingValue<RequiredItemKeywordPopupItemTemplateLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
        {
            layoutBuilder.AddContent(3, Body);
            layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
            layoutBuilder.OpenComponent<StackPanelElement>(5);
            layoutBuilder.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            // Ids here are 308 to 310, while the Layout0 row uses 305 to 307.
            layoutBuilder.AddAttribute(7, "Id", 308);
            layoutBuilder.AddAttribute(8, "Margin", "0,2,0,0");
            layoutBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(panelBuilder =>
            {
                panelBuilder.OpenComponent<StackPanelContent>(10);
                panelBuilder.AddAttribute(11, "ChildContent", (RenderFragment)(itemBuilder =>
                {
                    itemBuilder.OpenComponent<Image>(12);
                    // The icon source is a binding string on ObjectIconId through the
                    // convIdToImageSource converter, evaluated by the element.
                    itemBuilder.AddAttribute(13, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    itemBuilder.AddAttribute(14, "Id", 309);
                    itemBuilder.AddAttribute(15, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                    itemBuilder.AddAttribute(16, "Margin", "0,0,5,0");
                    // Double literals set a 16 by 16 icon size.
                    itemBuilder.AddAttribute(17, "Width", 16d);
                    itemBuilder.AddAttribute(18, "Height", 16d);
                    itemBuilder.CloseComponent();
                }));
                panelBuilder.CloseComponent();
                panelBuilder.AddMarkupContent(19, "\r\n    ");
                panelBuilder.OpenComponent<StackPanelContent>(20);
                panelBuilder.AddAttribute(21, "ChildContent", (RenderFragment)(itemBuilder =>
                {
                    itemBuilder.OpenComponent<Hyperlink>(22);
                    itemBuilder.AddAttribute(23, "Command", "NavigateLinkCommand");
                    // A binding with no path supplies the entire bound item to
                    // NavigateLinkCommand.
                    itemBuilder.AddAttribute(24, "CommandParameterBinding", "{Binding}");
                    // A OneWay binding shows ObjectName without writing edits back.
                    itemBuilder.AddAttribute(25, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                    itemBuilder.AddAttribute(26, "NavigateUri", "unused");
                    itemBuilder.AddAttribute(27, "Id", 310);
                    itemBuilder.CloseComponent();
                }));
                panelBuilder.CloseComponent();
            }));
            layoutBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
}
