/*
 * Renders the layout body followed by a horizontal row that reads "Not" and then a name taken from
 * a binding, with this layout cascaded to that content. During initialization it takes its data
 * context from BindingTree.InitLayout. After the first render, and each time a child reports that
 * it has loaded, it tells the parent set through SetParent about itself. A PanelElement passed to
 * AddChild is kept as RootPanel.
 */
using WpfLayout.Blazor;
using System.Windows;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgAbilityRequirementNotInHotspotLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The out value is stored before base.OnInitialized runs; DataContext has a private setter
        // and is assigned nowhere else in this class.
        BindingTree.InitLayout(this, out var _tempDataContext);
        this.DataContext = _tempDataContext;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) { this.Parent = parent; }


    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // Only the first render registers with the parent, so repeated renders never attach the
        // layout twice; a null Parent skips the call.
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
        // Each call replaces RootPanel, and a child that is not a PanelElement sets it to null
        // rather than keeping the old panel.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The child argument is ignored; any child that loads makes the parent receive this
        // layout.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __Blazor.PgObjects.PgAbilityRequirementNotInHotspotLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");
            // Each StackPanelContent below wraps one child, so the row holds the "Not" label and
            // then the bound name, from left to right.
            __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
            __builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
            __builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(903));
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
                __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
                    __builder4.AddAttribute(12, "Text", "Not");
                    __builder4.AddAttribute(13, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(904));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(14, "\r\n    ");
                __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
                __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<System.Windows.Controls.TextBlock>(17);
                    // Unlike the fixed "Not" text, this text comes from the Name path of the
                    // binding, and TextWrap lets it span several lines.
                    __builder4.AddAttribute(18, "TextBinding", "{Binding Path=Name}");
                    __builder4.AddAttribute(19, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(20, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(905));
                    // Read in the WPF left,top,right,bottom order, this leaves only a 5-unit gap
                    // on the left, between the name and "Not".
                    __builder4.AddAttribute(21, "Margin", "5,0,0,0");
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        });
    }
}
