/*
 * Renders a layout that shows the page Body and then a horizontal row with three parts: the label
 * "HangOut from", the data item's Npc shown through a ContentControl, and a parenthesized ID group
 * built from RawHangOut. The ID group is a nested horizontal panel whose visibility is bound to
 * RawHangOut through convNullToObject, with the CollapsedVisible resource as parameter, so whether
 * it shows depends on that value. The component cascades itself to descendants, keeps the element
 * passed to AddChild as Root and passes a child's loaded notice on to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects; 
public class PgSourceHangOutLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent {//Layout component class
   [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public int     HostIndex { get; set; } = -1;
   public System.Windows.FrameworkElement? Root { get; private set; }
   public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) { child = null; return false; }
   /// <summary>
   /// Root is overwritten on each call, so only the most recent child stays reachable through it.
   /// </summary>
   public void AddChild(System.Windows.FrameworkElement child) { Root=child; }
   public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }
   /// <summary>
   /// If Parent is null the notice goes nowhere; otherwise the parent is told about this layout,
   /// not about the child that loaded.
   /// </summary>
   public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      // Sequence numbers are literals that keep increasing through the nested fragments. Blazor's
      // diff matches frames by them, so changing or reusing one changes how later renders are
      // compared and applied.
      builder.OpenComponent<CascadingValue<PgSourceHangOutLayout>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
         content.AddContent(3, Body);
         content.OpenComponent<System.Windows.Controls.StackPanel>(5);
         content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
         content.AddAttribute(7, "Id", 1771);
         content.AddAttribute(8, "ChildContent", (RenderFragment)(panel => {
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
            panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.TextBlock>(11);
               cell.AddAttribute(12, "TextInit", "HangOut from");
               cell.AddAttribute(13, "Id", 1772);
               cell.CloseComponent();
            }));
            panel.CloseComponent();
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
            panel.AddAttribute(16, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
            panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.ContentControl>(18);
               cell.AddAttribute(19, "ContentBinding", "{Binding Path=Npc}");
               cell.AddAttribute(20, "Id", 1773);
               cell.AddAttribute(21, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
               cell.CloseComponent();
            }));
            panel.CloseComponent();
            // This is the third cell of the row. Like the NPC cell it is inset 5 on the left by
            // Padding, and the inner panel adds its own left Margin of 5.
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(23);
            panel.AddAttribute(24, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
            panel.AddAttribute(25, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.StackPanel>(26);
               cell.AddAttribute(27, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
               cell.AddAttribute(28, "Id", 1774);
               // Visibility is set on the whole inner panel, so the "(ID #" text, the value and
               // the ")" appear or disappear together.
               cell.AddAttribute(29, "VisibilityBinding", "{Binding Path=RawHangOut, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
               cell.AddAttribute(30, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
               cell.AddAttribute(31, "ChildContent", (RenderFragment)(idPanel => {
                  // The three inner cells have no Padding, so their texts run together: with
                  // RawHangOut equal to 42 the group reads "(ID #42)".
                  idPanel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(32);
                  idPanel.AddAttribute(33, "ChildContent", (RenderFragment)(idCell => {
                     idCell.OpenComponent<System.Windows.Controls.TextBlock>(34);
                     idCell.AddAttribute(35, "TextInit", "(ID #");
                     idCell.AddAttribute(36, "Id", 1775);
                     idCell.CloseComponent();
                  }));
                  idPanel.CloseComponent();
                  idPanel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(38);
                  idPanel.AddAttribute(39, "ChildContent", (RenderFragment)(idCell => {
                     idCell.OpenComponent<System.Windows.Controls.TextBlock>(40);
                     // The value is bound without a converter, so it appears as it is, and
                     // TextWrap lets a long value wrap.
                     idCell.AddAttribute(41, "TextBinding", "{Binding Path=RawHangOut}");
                     idCell.AddAttribute(42, "TextWrap", true);
                     idCell.AddAttribute(43, "Id", 1776);
                     idCell.CloseComponent();
                  }));
                  idPanel.CloseComponent();
                  idPanel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(45);
                  idPanel.AddAttribute(46, "ChildContent", (RenderFragment)(idCell => {
                     idCell.OpenComponent<System.Windows.Controls.TextBlock>(47);
                     idCell.AddAttribute(48, "TextInit", ")");
                     idCell.AddAttribute(49, "Id", 1777);
                     idCell.CloseComponent();
                  }));
                  idPanel.CloseComponent();
               }));
               cell.CloseComponent();
            }));
            panel.CloseComponent();
         }));
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }
 }
