/*
 * A Blazor layout that renders the page body and then a horizontal row: the label "Has inventory
 * space for" followed by a hyperlink to an item. It also serves as a WPF layout node. SetParent
 * must be called before the first render for the parent to be told, on that render, that this
 * layout is attached; later child-load notices go to the same parent. OnInitialized takes its
 * DataContext from BindingTree, and AddChild records the root panel.
 */
#pragma warning disable 1591

namespace PgObjects
{
  #line hidden
  using global::System;
  using global::System.Threading.Tasks;
  using global::Microsoft.AspNetCore.Components;
#line default
#line hidden
  using global::System.Windows;

#line default
#line hidden
  using global::System.Windows.Controls;

#line default
#line hidden
  using global::System.Windows.Input;

#line default
#line hidden
  using global::System.Windows.Documents;

#line default
#line hidden
  using global::System.Windows.Media;

#line default
#line hidden
#nullable restore
  public class PgAbilityRequirementHasInventorySpaceForLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
  {
    public void SetParent(WpfLayout.Blazor.ILayoutParent parent) { Parent = parent; }

    protected override void OnInitialized()
    {
      WpfLayout.Blazor.BindingTree.InitLayout(this, out var ctxt__);
      DataContext = ctxt__;
      base.OnInitialized();

    }
    protected override void OnAfterRender(Boolean firstRender)
    {
      base.OnAfterRender(firstRender);
      // Only the first render attaches the layout, so later renders don't repeat it. With no
      // parent set, the call is skipped.
      if (firstRender)
      {
        Parent?.SetAttachedLayout(this);

      }
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
    /// <summary>
    /// Name lookup finds nothing: every name returns false and a null child.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      child = null;

      return false;

    }
    public void AddChild(System.Windows.FrameworkElement child)
    {
      // The as-cast leaves RootPanel null when the child is not a PanelElement, and each call
      // overwrites the last value.
      RootPanel = child as WpfLayout.Blazor.PanelElement;
    }
    /// <summary>
    /// The loaded child itself is not passed on; the parent only learns that this layout has
    /// loaded.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
#pragma warning disable 1998
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Wraps all content in a cascading value of this instance, so descendants with a cascading
      // parameter of this layout type can reach it. The integers passed to each builder call are
      // sequence numbers that Blazor's diffing matches between renders, so they should stay unique
      // and ascending in source order.
      __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgAbilityRequirementHasInventorySpaceForLayout0>>(0);
      __builder.AddAttribute(1, "Value", this);
      __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
        // The routed page body is rendered first, ahead of this layout's own elements.
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.StackPanelElement>(5);
        // Horizontal orientation places the label and the link side by side.
        __builder2.AddAttribute(6, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
        __builder2.AddAttribute(7, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
869));
        __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          __builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(9);
          __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(11);
            __builder4.AddAttribute(12, "Text", "Has inventory space for");
            __builder4.AddAttribute(13, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
870));
            __builder4.CloseComponent();
          }
          ));
          __builder3.CloseComponent();
          __builder3.AddMarkupContent(14, "\r\n    ");
          // Each StackPanelContent wraps one child of the stack panel, so the label and the link
          // are separate entries.
          __builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(15);
          __builder3.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(17);
            __builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
            // The command parameter and the displayed text both come from Item_Key looked up
            // against ItemObjects, through different converters. Only the text binding is marked
            // one-way.
            __builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
            __builder4.AddAttribute(20, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
            __builder4.AddAttribute(21, "NavigateUri", "unused");
            __builder4.AddAttribute(22, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder4.AddAttribute(23, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
871));
            // Only the first value is nonzero, which in WPF's Thickness order is the left side,
            // leaving a gap between the label and the link.
            __builder4.AddAttribute(24, "Margin", "5,0,0,0");
            __builder4.CloseComponent();
          }
          ));
          __builder3.CloseComponent();
        }
        ));
        __builder2.CloseComponent();
      }
      ));
      __builder.CloseComponent();
    }
#pragma warning restore 1998
  }
}
#pragma warning restore 1591
