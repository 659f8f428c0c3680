/*
 * Renders the page Body, then a single empty grid with Id 1411 that has no bindings. The layout
 * takes its data context from BindingTree.InitLayout when initialized. After the first render it
 * attaches to its parent, and it relays child-load notices upward. Both parent calls only take
 * effect after SetParent has run.
 */
namespace PgObjects;

using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;

public class PgNullObjectLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        BindingTree.InitLayout(this, out var context);
        DataContext = context;
        base.OnInitialized();
    }

    public ILayoutParent? Parent { get; private set; }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }
    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render attaches the layout, so re-renders add no further registrations.
        if(firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public object DataContext { get; private set; } = default!;

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // RootPanel stays null unless the added child is a PanelElement.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgNullObjectLayout0.TypeInference.CreateCascadingValue_0<PgNullObjectLayout0>(__builder, 0, 1, this, 2, 
        
        (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<global::System.Windows.Controls.GridElement>(5);
            __builder2.AddAttribute(6, "Id", 
            
            
            1411
            
            );
            __builder2.CloseComponent();
        }
        
        
        );
    }
}
