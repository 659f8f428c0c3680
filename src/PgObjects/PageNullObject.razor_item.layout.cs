/*
 * Renders the page Body, then one empty grid with Id 1412 and no bindings. Initialization stores
 * the context that BindingTree.InitLayout returns as DataContext. After its first render, and once
 * SetParent has supplied a parent, the layout attaches to that parent and forwards child-load
 * notices to it.
 */
namespace PgObjects;

using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;

public class PgNullObjectLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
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
        // Attaching is limited to the first render, so later renders leave the parent untouched.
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
        // Any child that is not a PanelElement leaves RootPanel null after the as cast.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgNullObjectLayout1.TypeInference.CreateCascadingValue_0<PgNullObjectLayout1>(__builder, 0, 1, this, 2, 
        
        (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<global::System.Windows.Controls.GridElement>(5);
            __builder2.AddAttribute(6, "Id", 
            
            
            1412
            
            );
            __builder2.CloseComponent();
        }
        
        
        );
    }
}
