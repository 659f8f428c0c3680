/*
 * Renders the page Body, then one wrapping text block that shows the whole data object through
 * convObjectToText. The layout gets DataContext from BindingTree.InitLayout when initialized. It
 * attaches to its parent after the first render and passes child-load notices upward. Both parent
 * calls are null-conditional and do nothing until SetParent has run.
 */
namespace PgObjects;

using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using System;

public class PgRecipeCostLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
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
        // Limited to the first render, so the parent gets one registration.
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
        // Only a PanelElement survives the as cast; any other child sets RootPanel to null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgRecipeCostLayout1.TypeInference.CreateCascadingValue_0<PgRecipeCostLayout1>(__builder, 0, 1, this, 2, 
        
        (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            __builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
            // The binding has no Path, so convObjectToText converts the whole context object.
            __builder2.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
            __builder2.AddAttribute(7, "TextWrap", 
            
            
            true
            
            );
            __builder2.AddAttribute(8, "Id", 
            
            
            2904
            
            );
            __builder2.CloseComponent();
        }
        
        
        );
    }
}
