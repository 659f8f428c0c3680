/*
 * Renders a layout that shows the page Body followed by a single wrapping link for an effect, with
 * no label beside it. Both the link's command parameter and its text are bound from the data
 * item's Effect_Key against EffectObjects, each through its own converter, and the link invokes
 * the command found under NavigateLinkCommand. The component cascades itself to descendants,
 * stores the element passed to AddChild as Root, and relays a child's loaded notice to Parent when
 * one is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects; 
public class PgSourceEffectLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent {//Layout component class
   [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public int     HostIndex { get; set; } = -1;
   public System.Windows.FrameworkElement? Root { get; private set; }
   /// <summary>
   /// Always reports no match, because this layout keeps no record of named children.
   /// </summary>
   public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) { child = null; return false; }
   public void AddChild(System.Windows.FrameworkElement child) { Root=child; }
   public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }
   public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      builder.OpenComponent<CascadingValue<PgSourceEffectLayout>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
         content.AddContent(3, Body);
         content.OpenComponent<System.Windows.Documents.Hyperlink>(5);
         content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
         content.AddAttribute(7, "CommandParameterBinding", "{Binding Path=Effect_Key, Converter=convKeyToObject, ConverterParameter=EffectObjects}");
         content.AddAttribute(8, "TextBinding", "{Binding Path=Effect_Key, Converter=convKeyToObjectName, ConverterParameter=EffectObjects, Mode=OneWay}");
         content.AddAttribute(9, "TextWrap", true);
         content.AddAttribute(10, "Id", 1767);
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }
 }
