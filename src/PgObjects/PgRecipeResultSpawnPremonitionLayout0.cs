/*
 * A Blazor layout component that renders its wrapped body, then a WrapPanelElement holding three
 * cells in order: the fixed label "Spawn Premonition", a TextBlock bound to Duration, and the word
 * "seconds". It takes its data context from BindingTree during initialization. After its first
 * render it attaches to the parent given by SetParent. Child-loaded notices are forwarded to that
 * parent as a load of the whole layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgRecipeResultSpawnPremonitionLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // DataContext is stored before base initialization, so the Duration binding has a context
        // ready at the first render.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // Attach happens only on the first render; if no parent is set by then, it is skipped for
        // good.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Always false with a null child, including for the cells built below.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    /// <summary>
    /// Only a PanelElement is kept, and each call overwrites the last.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        RootPanel = (object)child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The parent is told about this layout, not about which child loaded.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // This instance cascades to descendants asking for this type. Sequence numbers run from 0
        // through 28 across the nested fragments and must each stay fixed for diffing.
        builder.OpenComponent<CascadingValue<PgRecipeResultSpawnPremonitionLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 3063);
            content.AddAttribute(7, "ChildContent", new RenderFragment(panel =>
            {
                // Each WrapPanelContent wraps one TextBlock. The markup strings between cells add
                // only whitespace.
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", new RenderFragment(cell =>
                {
                    cell.OpenComponent<TextBlock>(10);
                    cell.AddAttribute(11, "Text", "Spawn Premonition");
                    cell.AddAttribute(12, "TextWrap", true);
                    cell.AddAttribute(13, "Id", 3064);
                    cell.AddAttribute(14, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(15, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(16);
                panel.AddAttribute(17, "ChildContent", new RenderFragment(cell =>
                {
                    cell.OpenComponent<TextBlock>(18);
                    // Unlike the two label cells, this one sets no TextWrap. It shows the Duration
                    // value between the label and the word seconds.
                    cell.AddAttribute(19, "TextBinding", "{Binding Path=Duration}");
                    cell.AddAttribute(20, "Id", 3065);
                    cell.AddAttribute(21, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(22, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(23);
                panel.AddAttribute(24, "ChildContent", new RenderFragment(cell =>
                {
                    cell.OpenComponent<TextBlock>(25);
                    // The unit word has no margin; it is the last cell in the panel.
                    cell.AddAttribute(26, "Text", "seconds");
                    cell.AddAttribute(27, "TextWrap", true);
                    cell.AddAttribute(28, "Id", 3066);
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
