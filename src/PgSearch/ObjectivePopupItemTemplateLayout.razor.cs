/*
 * Two Blazor layout components each render one horizontal row made of a 16 by 16 image and a
 * hyperlink. The image is bound to ObjectIconId through convIdToImageSource. The hyperlink's text
 * is bound one way to ObjectName, and the link names NavigateLinkCommand as its command, passing
 * the whole bound item as the parameter. On initialization each class stores the data context
 * BindingTree.InitLayout gives back, attaches itself to its parent after the first render, and
 * passes child load notices upward. The two classes differ only in their own type and their
 * element Ids.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;
using PgObjects;

namespace PgSearch;

/// <summary>
/// Layout for one row, acting both as a child of a layout parent and as the parent of the framework
/// elements it renders.
/// </summary>
public class ObjectivePopupItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // Assigned before base.OnInitialized, so DataContext is ready before anything is rendered.
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        // Only stores the parent; attaching waits for the first render.
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Guarded so the parent receives SetAttachedLayout once; if SetParent has not run by then,
        // no attach happens.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Always returns false with a null child, so no element in this row can be found by name.
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Only a PanelElement is kept; any other child leaves RootPanel null, and a later call
        // overwrites an earlier one.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The child is ignored: one child's load is reported as the whole layout loading, and
        // nothing happens without a parent.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Makes this instance available as a cascading value of its own type to every descendant
        // that asks for it.
        builder.OpenComponent<CascadingValue<ObjectivePopupItemTemplateLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // Body comes before the row, separated from it by whitespace markup.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<StackPanelElement>(5);
            // Horizontal orientation places the icon and the link side by side.
            content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            content.AddAttribute(7, "Id", 195);
            content.AddAttribute(8, "Margin", "0,2,0,0");
            content.AddAttribute(9, "ChildContent", (RenderFragment)(panel =>
            {
                // The icon and the link each sit in their own StackPanelContent, opened and closed
                // in turn, so the panel receives two separate content blocks in that order.
                panel.OpenComponent<StackPanelContent>(10);
                panel.AddAttribute(11, "ChildContent", (RenderFragment)(iconContent =>
                {
                    iconContent.OpenComponent<System.Windows.Controls.Image>(12);
                    // The image source comes from the numeric icon id through the converter named
                    // in the binding text. The fixed width and height keep every icon at 16 by 16.
                    iconContent.AddAttribute(13, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    iconContent.AddAttribute(14, "Id", 196);
                    iconContent.AddAttribute(15, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                    iconContent.AddAttribute(16, "Margin", "0,0,5,0");
                    iconContent.AddAttribute(17, "Width", 16d);
                    iconContent.AddAttribute(18, "Height", 16d);
                    iconContent.CloseComponent();
                }));
                panel.CloseComponent();
                // Whitespace markup between the two content blocks, at its own sequence number 19
                // so the numbering stays in source order.
                panel.AddMarkupContent(19, "\r\n    ");
                panel.OpenComponent<StackPanelContent>(20);
                panel.AddAttribute(21, "ChildContent", (RenderFragment)(linkContent =>
                {
                    linkContent.OpenComponent<Hyperlink>(22);
                    linkContent.AddAttribute(23, "Command", "NavigateLinkCommand");
                    // A binding with no path targets the item itself, so the command receives the
                    // whole object for the row rather than just its name.
                    linkContent.AddAttribute(24, "CommandParameterBinding", "{Binding}");
                    // OneWay: the link text follows ObjectName but never writes back to it.
                    linkContent.AddAttribute(25, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                    linkContent.AddAttribute(26, "NavigateUri", "unused");
                    linkContent.AddAttribute(27, "Id", 197);
                    linkContent.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Same behavior and tree as the class above. Its CascadingValue is typed to this class, and it
/// uses Ids 198 to 200 instead of 195 to 197.
/// </summary>
public class ObjectivePopupItemTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // Sets DataContext before the first render, as in the class above.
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
            // Attaches to the parent on the first render only.
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Always returns false with a null child.
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascades under this class's own type, separate from the class above.
        builder.OpenComponent<CascadingValue<ObjectivePopupItemTemplateLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<StackPanelElement>(5);
            content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            content.AddAttribute(7, "Id", 198);
            content.AddAttribute(8, "Margin", "0,2,0,0");
            content.AddAttribute(9, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<StackPanelContent>(10);
                panel.AddAttribute(11, "ChildContent", (RenderFragment)(iconContent =>
                {
                    iconContent.OpenComponent<System.Windows.Controls.Image>(12);
                    iconContent.AddAttribute(13, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                    iconContent.AddAttribute(14, "Id", 199);
                    iconContent.AddAttribute(15, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                    iconContent.AddAttribute(16, "Margin", "0,0,5,0");
                    iconContent.AddAttribute(17, "Width", 16d);
                    iconContent.AddAttribute(18, "Height", 16d);
                    iconContent.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(19, "\r\n    ");
                panel.OpenComponent<StackPanelContent>(20);
                panel.AddAttribute(21, "ChildContent", (RenderFragment)(linkContent =>
                {
                    linkContent.OpenComponent<Hyperlink>(22);
                    linkContent.AddAttribute(23, "Command", "NavigateLinkCommand");
                    linkContent.AddAttribute(24, "CommandParameterBinding", "{Binding}");
                    linkContent.AddAttribute(25, "TextBinding", "{Binding Path=ObjectName, Mode=OneWay}");
                    linkContent.AddAttribute(26, "NavigateUri", "unused");
                    linkContent.AddAttribute(27, "Id", 200);
                    linkContent.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
