/*
 * A Blazor layout that renders the page body and then a dock panel pairing the fixed label
 * "Inventory Item:" with the bound item keyword shown as text. It also acts as a WPF layout node.
 * A parent set through SetParent is told after the first render that this layout is attached, and
 * later whenever a child has loaded. OnInitialized takes DataContext from BindingTree, and
 * AddChild keeps the root panel only when it is a PanelElement.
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
  public class PgAbilityRequirementInventoryItemKeywordLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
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
      // Attachment is reported on the first render only, so later renders don't repeat it. If
      // Parent is still null, the call is skipped.
      if (firstRender)
      {
        Parent?.SetAttachedLayout(this);

      }
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
    /// <summary>
    /// Returns false with a null child for every name.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      child = null;

      return false;

    }
    public void AddChild(System.Windows.FrameworkElement child)
    {
      // The as-cast leaves RootPanel null for any child that is not a PanelElement, and each call
      // overwrites it.
      RootPanel = child as WpfLayout.Blazor.PanelElement;
    }
    /// <summary>
    /// The parent learns only that this layout loaded, not which child triggered it.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
#pragma warning disable 1998
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance to descendants with a cascading parameter of this type. The integer
      // first argument of each builder call is a sequence number Blazor's diffing relies on; keep
      // them unique and ascending in source order when editing.
      __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgAbilityRequirementInventoryItemKeywordLayout0>>(0);
      __builder.AddAttribute(1, "Value", this);
      __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
        // The page body is rendered before the dock panel.
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.DockPanelElement>(5);
        __builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
879));
        __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
          // The left-docked content holds the label's container. Inside that same child fragment,
          // it also holds the undocked content for the keyword, so the second DockPanelContent is
          // nested within the first rather than placed beside it.
          __builder3.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(8);
          __builder3.AddAttribute(9, "Dock", "Left");
          __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(11);
            __builder4.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::System.Windows.Controls.TextBlock>(13);
              __builder5.AddAttribute(14, "Text", "Inventory Item:");
              __builder5.AddAttribute(15, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
880));
              __builder5.CloseComponent();
            }
            ));
            __builder4.CloseComponent();
            __builder4.AddMarkupContent(16, "\r\n        ");
            __builder4.OpenComponent<global::WpfLayout.Blazor.DockPanelContent>(17);
            // Dock None leaves this part undocked, and its container is given IsLast true.
            __builder4.AddAttribute(18, "Dock", "None");
            __builder4.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
              __builder5.OpenComponent<global::WpfLayout.Blazor.DockPanelContainer>(20);
              __builder5.AddAttribute(21, "IsLast", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
              __builder5.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<global::System.Windows.Controls.TextBlock>(23);
                // The Keyword enum value is turned into display text by convEnumToText, using the
                // item-keyword text map given as the converter parameter. TextWrap lets long text
                // wrap.
                __builder6.AddAttribute(24, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                __builder6.AddAttribute(25, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                __builder6.AddAttribute(26, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
881));
                // Only the first value is nonzero, which is the left side in WPF's Thickness
                // order, leaving a gap after the label.
                __builder6.AddAttribute(27, "Margin", "5,0,0,0");
                __builder6.CloseComponent();
              }
              ));
              __builder5.CloseComponent();
            }
            ));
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
