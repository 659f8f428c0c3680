/*
 * Renders a layout that shows the page Body followed by a wrapping text block whose text is bound
 * to the whole data item through the convObjectToText converter. The component cascades itself to
 * its descendants so nested components can reach it. It records the element handed to AddChild as
 * Root and passes a child's loaded notice up to Parent as a template-loaded notice.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects; 
public class PgRecipeCostLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent {//Layout component class
   [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public int     HostIndex { get; set; } = -1;
   public System.Windows.FrameworkElement? Root { get; private set; }
   /// <summary>
   /// Name lookup is not supported here: it always reports no match and gives back a null child.
   /// </summary>
   public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) { child = null; return false; }
   public void AddChild(System.Windows.FrameworkElement child) { Root=child; }
   public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }
   public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      builder.OpenComponent<CascadingValue<PgRecipeCostLayout>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
         content.AddContent(3, Body);
         content.OpenComponent<System.Windows.Controls.TextBlock>(5);
         // The binding names no Path, so the converter is given the DataContext object itself
         // rather than one of its properties.
         content.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
         content.AddAttribute(7, "TextWrap", true);
         content.AddAttribute(8, "Id", 1593);
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }
 }
