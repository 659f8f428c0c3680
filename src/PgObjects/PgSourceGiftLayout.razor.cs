/*
 * Renders a layout that shows the page Body and then a horizontal row reading "Gift from" followed
 * by the data item's Npc property, shown through a ContentControl bound to it. The component
 * cascades itself to descendants so they can find it. It records the element passed to AddChild as
 * Root and forwards a child's loaded notice to Parent as a template-loaded notice.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects; 
public class PgSourceGiftLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent {//Layout component class
   [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public int     HostIndex { get; set; } = -1;
   public System.Windows.FrameworkElement? Root { get; private set; }
   public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) { child = null; return false; }
   public void AddChild(System.Windows.FrameworkElement child) { Root=child; }
   public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }
   public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      builder.OpenComponent<CascadingValue<PgSourceGiftLayout>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
         content.AddContent(3, Body);
         content.OpenComponent<System.Windows.Controls.StackPanel>(5);
         content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
         content.AddAttribute(7, "Id", 1768);
         content.AddAttribute(8, "ChildContent", (RenderFragment)(panel => {
            // Each StackPanelContent wraps one cell of the horizontal row, so the label and the
            // NPC content sit side by side in that order.
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
            panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.TextBlock>(11);
               cell.AddAttribute(12, "TextInit", "Gift from");
               cell.AddAttribute(13, "Id", 1769);
               cell.CloseComponent();
            }));
            panel.CloseComponent();
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
            // This is a left-only inset of 5 (Thickness order is left, top, right, bottom).
            // Together with the ContentControl's own left Margin of 5, it sets the NPC content
            // apart from the label.
            panel.AddAttribute(16, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
            panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.ContentControl>(18);
               cell.AddAttribute(19, "ContentBinding", "{Binding Path=Npc}");
               cell.AddAttribute(20, "Id", 1770);
               cell.AddAttribute(21, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
               cell.CloseComponent();
            }));
            panel.CloseComponent();
         }));
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }
 }
