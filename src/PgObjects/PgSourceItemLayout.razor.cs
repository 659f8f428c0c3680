/*
 * Renders a layout that shows the page Body followed by a horizontal row with the label "Use Item"
 * and a wrapping link for an item. The link's text and its command parameter are both bound from
 * the data item's Item_Key against ItemObjects, each through its own converter. Clicking the link
 * runs the command found under NavigateLinkCommand. The component cascades itself to descendants,
 * stores the element given to AddChild as Root and relays a child's loaded notice to Parent when
 * one is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects; 
public class PgSourceItemLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent {//Layout component class
   [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
   /// <summary>
   /// Defaults to -1 until the host assigns a value as a component parameter.
   /// </summary>
   [Microsoft.AspNetCore.Components.Parameter] public int     HostIndex { get; set; } = -1;
   public System.Windows.FrameworkElement? Root { get; private set; }
   /// <summary>
   /// No lookup is done; callers always get false and a null child.
   /// </summary>
   public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) { child = null; return false; }
   public void AddChild(System.Windows.FrameworkElement child) { Root=child; }
   /// <summary>
   /// Visibility changes of the child are ignored; nothing is recalculated or passed on.
   /// </summary>
   public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }
   public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      builder.OpenComponent<CascadingValue<PgSourceItemLayout>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
         content.AddContent(3, Body);
         content.OpenComponent<System.Windows.Controls.StackPanel>(5);
         content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
         content.AddAttribute(7, "Id", 1778);
         content.AddAttribute(8, "ChildContent", (RenderFragment)(panel => {
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
            panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.TextBlock>(11);
               cell.AddAttribute(12, "TextInit", "Use Item");
               cell.AddAttribute(13, "Id", 1779);
               cell.CloseComponent();
            }));
            panel.CloseComponent();
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
            // This left-only inset of 5, together with the link's left Margin of 5 below, spaces
            // the link away from the label.
            panel.AddAttribute(16, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
            panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Documents.Hyperlink>(18);
               cell.AddAttribute(19, "CommandKey", "NavigateLinkCommand");
               cell.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
               cell.AddAttribute(21, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
               cell.AddAttribute(22, "TextWrap", true);
               cell.AddAttribute(23, "Id", 1780);
               cell.AddAttribute(24, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
               cell.CloseComponent();
            }));
            panel.CloseComponent();
         }));
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }
 }
