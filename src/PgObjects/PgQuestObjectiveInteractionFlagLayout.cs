/*
 * Builds the display for one bound data item as WPF elements described through a Blazor render
 * tree: a bullet beside the bound Description, the bound Number shown as "(x…)", and a popup
 * button whose visibility follows InteractionFlag. BuildRenderTree wraps the content in a
 * CascadingValue that carries this instance, then renders Body followed by a WrapPanel of three
 * cells. The element later attached through AddChild becomes Root. When a child reports that it
 * has loaded, NotifyChildLoaded reports this layout to Parent as a loaded template. Lookups by
 * name and visibility notices from children are not handled.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using CustomControls;
using PgObjects; 
using PgReferenceObjects; 
using PgUtilities; 
using WpfLayout.Blazor;
using WpfLayout.Blazor.Xml;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
namespace PgObjects {
public partial class PgQuestObjectiveInteractionFlagLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
	/// <summary>
	/// Stays null until AddChild runs, and afterwards holds the most recently added element.
	/// </summary>
	public System.Windows.FrameworkElement Root { get; private set; }
	/// <summary>
	/// Performs no search: child is set to null and false is returned for any name, so a caller
	/// that looks up an element by name through this layout never finds one.
	/// </summary>
	public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
	{
	  child = null;
	  return false;
	  
	} // FindChildByName
	
	/// <summary>
	/// Replaces Root instead of collecting children, so when several elements are added only the
	/// last one is kept.
	/// </summary>
	public void AddChild(System.Windows.FrameworkElement child)
	{
	Root = child;
	} // AddChild
	
	/// <summary>
	/// Intentionally empty: a change in a child's visibility triggers no relayout or notice from
	/// this layout.
	/// </summary>
	public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
	{
	} // NotifyChildVisibilityChanged
	
	public void NotifyChildLoaded(System.Windows.FrameworkElement child)
	{
	  // Passes this layout, not the loaded child, so the parent learns which template host has
	  // finished. With no Parent set, the load goes unreported.
	  if (Parent is not null) Parent.NotifyTemplateLoaded(this);
	} // NotifyChildLoaded
	}  // PgQuestObjectiveInteractionFlagLayout
}  // PgObjects
namespace __Blazor.PgObjects.PgQuestObjectiveInteractionFlagLayout
{
  #pragma warning disable 219
  /// <summary>
  /// Holds a generic helper so that the type of the cascading value can be inferred from the
  /// argument rather than spelled out at the call.
  /// </summary>
  internal static class TypeInference
  {
  
    /// <summary>
    /// Opens a CascadingValue&lt;TValue&gt;, gives it Value and ChildContent at the caller's
    /// sequence numbers, and closes it. The renderer matches frames between renders by these
    /// numbers, so each call site must pass the same values every time.
    /// </summary>
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
      builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
      builder.AddAttribute(__seq0, "Value", __arg0);
      builder.AddAttribute(__seq1, "ChildContent", __arg1);
      builder.CloseComponent();
    }
  }
  #pragma warning restore 219
}
#pragma warning disable 1591
namespace PgObjects {
public partial class PgQuestObjectiveInteractionFlagLayout
{
  #pragma warning disable 1998
  protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder
) {
  // Cascades this instance under its own type, so any descendant that declares a cascading
  // parameter of type PgQuestObjectiveInteractionFlagLayout receives the layout. Everything below
  // is rendered as that value's ChildContent.
  __Blazor.PgObjects.PgQuestObjectiveInteractionFlagLayout.TypeInference.CreateCascadingValue_0<PgQuestObjectiveInteractionFlagLayout>(__builder, 0, 1, this, 
2, (__builder2) => {
  // Body is placed before the panel, so any content supplied to the layout appears ahead of the
  // objective row.
  __builder2.AddContent(3, Body);
  __builder2.AddMarkupContent(4, "\r\n\r\n");
  // Three WrapPanelContent cells follow in order (text, count, popup button), and the panel moves
  // a cell to the next line when the width runs out.
  __builder2.OpenComponent<System.Windows.Controls.WrapPanel>(5);
  __builder2.AddAttribute(6, "Id", (object)(
1124));
  __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
    // Thickness takes left, top, right, bottom, so this leaves 5 units of space only to the right
    // of the first cell.
    __builder3.AddAttribute(9, "Padding", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  new System.Windows.Thickness(0.0, 0.0, 5.0, 0.0))
))
;
    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
      __builder4.OpenComponent<System.Windows.Controls.StackPanel>(11);
      __builder4.AddAttribute(12, "Orientation", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  WpfLayout.Blazor.Orientation.Horizontal)
))
;
      __builder4.AddAttribute(13, "Id", (object)(
1125));
      __builder4.AddAttribute(14, "Margin", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  new System.Windows.Thickness(0.0, 0.0, 5.0, 0.0))
))
  ;
      __builder4.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
        __builder5.AddAttribute(17, "Padding", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  new System.Windows.Thickness(0.0, 0.0, 2.0, 0.0))
))
;
        __builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
          __builder6.OpenComponent<System.Windows.Controls.TextBlock>(19);
          // TextInit sets fixed text once, unlike TextBinding, which follows the data context.
          __builder6.AddAttribute(20, "TextInit", (object)(
"•"))
;
          __builder6.AddAttribute(21, "Id", (object)(
1126));
          __builder6.AddAttribute(22, "Margin", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  new System.Windows.Thickness(0.0, 0.0, 2.0, 0.0))
))
  ;
          __builder6.CloseComponent();
        }
        ))
      ;
        __builder5.CloseComponent();
        __builder5.AddMarkupContent(23, "\r\n            ");
        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
        __builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
          __builder6.OpenComponent<System.Windows.Controls.TextBlock>(26);
          // Reads Description from the current DataContext, so the text changes when the bound
          // item changes.
          __builder6.AddAttribute(27, "TextBinding", (object)(
"{Binding Path=Description}"))
;
          __builder6.AddAttribute(28, "Id", (object)(
1127))
  ;
          __builder6.CloseComponent();
        }
        ))
      ;
        __builder5.CloseComponent();
      }
      ))
    ;
      __builder4.CloseComponent();
    }
    ))
  ;
    __builder3.CloseComponent();
    __builder3.AddMarkupContent(29, "\r\n    ");
    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(30);
    __builder3.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
      __builder4.OpenComponent<System.Windows.Controls.StackPanel>(32);
      __builder4.AddAttribute(33, "Orientation", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  WpfLayout.Blazor.Orientation.Horizontal)
))
;
      __builder4.AddAttribute(34, "Id", (object)(
1128));
      // The whole bracketed group is shown or hidden according to RawNumber as converted by
      // convIntGreaterThanOne, while the visible digits come from Number, a separate property.
      __builder4.AddAttribute(35, "VisibilityBinding", (object)(
"{Binding Path=RawNumber, Converter=convIntGreaterThanOne}"))
;
      __builder4.AddAttribute(36, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(37);
        __builder5.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
          __builder6.OpenComponent<System.Windows.Controls.TextBlock>(39);
          // With the ")" block further down, the three blocks read side by side. For example,
          // Number "3" appears as "(x3)".
          __builder6.AddAttribute(40, "TextInit", (object)(
"(x"))
;
          __builder6.AddAttribute(41, "Id", (object)(
1129))
  ;
          __builder6.CloseComponent();
        }
        ))
      ;
        __builder5.CloseComponent();
        __builder5.AddMarkupContent(42, "\r\n            ");
        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(43);
        __builder5.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
          __builder6.OpenComponent<System.Windows.Controls.TextBlock>(45);
          __builder6.AddAttribute(46, "TextBinding", (object)(
"{Binding Path=Number}"))
;
          __builder6.AddAttribute(47, "TextWrap", (object)(
global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(
  true)
));
          __builder6.AddAttribute(48, "Id", (object)(
1130))
  ;
          __builder6.CloseComponent();
        }
        ))
      ;
        __builder5.CloseComponent();
        __builder5.AddMarkupContent(49, "\r\n            ");
        __builder5.OpenComponent<WpfLayout.Blazor.StackPanelContent>(50);
        __builder5.AddAttribute(51, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
          __builder6.OpenComponent<System.Windows.Controls.TextBlock>(52);
          __builder6.AddAttribute(53, "TextInit", (object)(
")"))
;
          __builder6.AddAttribute(54, "Id", (object)(
1131))
  ;
          __builder6.CloseComponent();
        }
        ))
      ;
        __builder5.CloseComponent();
      }
      ))
    ;
      __builder4.CloseComponent();
    }
    ))
  ;
    __builder3.CloseComponent();
    __builder3.AddMarkupContent(55, "\r\n    ");
    __builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(56);
    __builder3.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
      // The button receives the whole bound item as content and formats it with the template named
      // by ContentTemplateKey.
      __builder4.OpenComponent<CustomControls.PopupButton>(58);
      __builder4.AddAttribute(59, "ContentBinding", (object)(
"{Binding}"))
;
      __builder4.AddAttribute(60, "ContentTemplateKey", (object)(
"ObjectiveInteractionFlagPopupTemplate"))
;
      __builder4.AddAttribute(61, "ButtonAlignment", (object)(
"Right"))
;
      __builder4.AddAttribute(62, "Id", (object)(
1132));
      // InteractionFlag goes through convInteractionFlagToObject, with the CollapsedVisible
      // resource as the converter parameter, and the result decides whether the button shows at
      // all.
      __builder4.AddAttribute(63, "VisibilityBinding", (object)(
"{Binding Path=InteractionFlag, Converter=convInteractionFlagToObject, ConverterParameter={StaticResource CollapsedVisible}}"))
;
      __builder4.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
        // ButtonPart and PopupPart are added without attributes. Their order here places the
        // button part first and the popup part second inside the PopupButton.
        __builder5.OpenComponent<WpfLayout.Blazor.ButtonPart>(65);
        __builder5.CloseComponent();
        __builder5.AddMarkupContent(66, "\r\n            ");
        __builder5.OpenComponent<WpfLayout.Blazor.PopupPart>(67);
        __builder5.CloseComponent();
      }
      ))
    ;
      __builder4.CloseComponent();
    }
    ))
  ;
    __builder3.CloseComponent();
  }
  ))
;
  __builder2.CloseComponent();
}
);
}
#pragma warning restore 1998
/// <summary>
/// Receives NotifyTemplateLoaded once a child has loaded. It may be left null.
/// </summary>
[global::Microsoft.AspNetCore.Components.ParameterAttribute] public WpfLayout.Blazor.IDataTemplateParent Parent
{ get; set; }
/// <summary>
/// The data item this layout displays. It is stored for the host and is not read by the methods in
/// this class.
/// </summary>
[global::Microsoft.AspNetCore.Components.ParameterAttribute] public object DataContext
{ get; set; }
/// <summary>
/// Remains -1 unless whoever renders the layout supplies an index.
/// </summary>
[global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex
{ get; set; } = -1;
[global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference
{ get; set; }
}
}
#pragma warning restore 1591
