/*
 * Shows the layout body and then a horizontal row with the word "Not" followed by a bound name,
 * cascading this layout to that content. BindingTree.InitLayout supplies the data context during
 * initialization. The parent given through SetParent is told of this layout once after the first
 * render and again whenever a child reports that it has loaded. A PanelElement passed to AddChild
 * becomes RootPanel.
 */
using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgAbilityRequirementNotInHotspotLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // DataContext is filled from the out value before base.OnInitialized runs; its setter is
        // private and used only here.
        BindingTree.InitLayout(this, out var _tempDataContext);
        this.DataContext = _tempDataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) { this.Parent = parent; }


    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Registering only on the first render keeps later renders from attaching the layout
        // again; when no parent has been set nothing happens.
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
        child = null;
        return default;
    }

  
    public void AddChild(FrameworkElement child)
    {
        // A later call replaces the earlier RootPanel, and a child that is not a PanelElement
        // leaves it null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Which child loaded does not matter here; the parent is always handed this layout,
        // provided a parent is set.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgAbilityRequirementNotInHotspotLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            // The horizontal orientation places the two StackPanelContent blocks side by side,
            // with "Not" first and the bound name second.
            __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
            __builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
            __builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(906));
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                    __builder4.AddAttribute(12, "Text", "Not");
                    __builder4.AddAttribute(13, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(907));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(14, "\r\n    ");
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(17);
                    // The text is resolved from the Name path of the binding rather than given as
                    // a literal, and TextWrap allows it to break over lines.
                    __builder4.AddAttribute(18, "TextBinding", "{Binding Path=Name}");
                    __builder4.AddAttribute(19, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(20, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(908));
                    // With the values in left,top,right,bottom order, only a 5-unit left gap
                    // separates this name from the "Not" label.
                    __builder4.AddAttribute(21, "Margin", "5,0,0,0");
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        });
    }
}
