/*
 * A Blazor layout that renders the page body followed by a wrapping text element showing the bound
 * InteractionFlag as text. It also acts as a WPF layout node that reports to a parent set through
 * SetParent. The parent is told after the first render that the layout is attached, and later
 * whenever a child has loaded. OnInitialized takes DataContext from BindingTree before the base
 * initializer runs.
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
  public class PgAbilityRequirementInteractionFlagSetLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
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
      // Only the first render reports attachment, so re-renders don't repeat it. The call is
      // skipped while Parent is null.
      if (firstRender)
      {
        Parent?.SetAttachedLayout(this);

      }
    }

    public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }
    /// <summary>
    /// For every name, the result is false with a null child.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      child = null;

      return false;

    }
    public void AddChild(System.Windows.FrameworkElement child)
    {
      // The as-cast stores null when the child is not a PanelElement. Each call overwrites the
      // previous root.
      RootPanel = child as WpfLayout.Blazor.PanelElement;
    }
    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
#pragma warning disable 1998
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
      // Cascades this instance to descendants with a cascading parameter of this type.
      __builder.OpenComponent<Microsoft.AspNetCore.Components.CascadingValue<PgAbilityRequirementInteractionFlagSetLayout0>>(0);
      __builder.AddAttribute(1, "Value", this);
      __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
        __builder2.AddContent(3, Body);
        __builder2.AddMarkupContent(4, "\r\n\r\n");
        __builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
        // The InteractionFlag value is turned into display text by the convEnumToText converter,
        // using the interaction-flag text map given as its parameter.
        __builder2.AddAttribute(6, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
        __builder2.AddAttribute(7, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        __builder2.AddAttribute(8, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
877));
        __builder2.CloseComponent();
      }
      ));
      __builder.CloseComponent();
    }
#pragma warning restore 1998
  }
}
#pragma warning restore 1591
