/*
 * Renders a single-cell grid after the routed page Body, holding a 64 by 64 image whose source
 * comes from converting the layout's data context. The data context is fetched from BindingTree
 * during initialization. The instance then cascades itself to nested elements and, after its first
 * render, attaches to its parent layout, which it also notifies whenever a child reports loading.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows.Controls;

namespace PgSearch;

public class PgAttributeImageLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    protected override void OnInitialized() {
        // Stored before base initialization, so the value exists before the first render builds
        // the image.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender) {
        base.OnAfterRender(firstRender);
        // Runs only on the first render. A Parent assigned later is never attached.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child) {
        // A child that is not a PanelElement sets RootPanel to null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<CascadingValue<PgAttributeImageLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<GridElement>(5);
            content.AddAttribute(6, "Id", 251);
            content.AddAttribute(7, "Content", (RenderFragment)(cells => {
                cells.OpenComponent<GridContent>(8);
                cells.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<Image>(10);
                    // The binding has no Path, so the convIdToImageSource converter receives the
                    // data context object itself rather than one of its properties.
                    cell.AddAttribute(11, "SourceBinding", "{Binding Converter=convIdToImageSource}");
                    cell.AddAttribute(12, "Id", 252);
                    cell.AddAttribute(13, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
                    // With top alignment and a right margin of 10, the image sits at the top edge
                    // with 10 units free on its right.
                    cell.AddAttribute(14, "Margin", "0,0,10,0");
                    cell.AddAttribute(15, "Width", 64d);
                    cell.AddAttribute(16, "Height", 64d);
                    cell.CloseComponent();
                }));
                cells.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
