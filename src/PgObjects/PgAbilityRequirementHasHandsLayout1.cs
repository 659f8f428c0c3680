/*
 * A Blazor layout that renders the page body followed by a fixed "Has Hands" text element, and
 * also acts as a WPF layout node. A parent given through SetParent is told once the first render
 * completes, and again whenever a child reports it has loaded. OnInitialized fills DataContext
 * from BindingTree before the base initializer runs, and AddChild records the root panel.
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
  using global::System.Windows.Controls;

#line default
#line hidden
#nullable restore
  public class PgAbilityRequirementHasHandsLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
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
      // The layout attaches only on the first render, so later renders don't attach it again. If
      // SetParent hasn't been called by then, Parent is null and nothing is attached.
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
      // A child that is not a PanelElement leaves RootPanel null. Each call replaces the previous
      // value.
      RootPanel = child as WpfLayout.Blazor.PanelElement;
    }
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
#pragma warning disable 1998
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance to descendants, so any descendant with a cascading parameter of
      // this type receives it.
      __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgAbilityRequirementHasHandsLayout1>>(0);
      __builder.AddAttribute(1, "Value", this);
      __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
        __builder2.AddAttribute(6, "Text", "Has Hands");
        __builder2.AddAttribute(7, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
868));
        __builder2.CloseComponent();
      }
      ));
      __builder.CloseComponent();
    }
#pragma warning restore 1998
  }
}
#pragma warning restore 1591
