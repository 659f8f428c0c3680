/*
 * Renders a layout that shows the page Body and then one horizontal row: the fixed label
 * "Automatic from skill" followed by a link naming a skill. The link's text and its command
 * parameter both come from the data item's Skill_Key, looked up against SkillObjects. Clicking the
 * link runs the command registered under NavigateLinkCommand. As a layout host the component
 * cascades itself to descendants, keeps the element given to AddChild as Root and forwards a
 * child's loaded notice to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects; 
public class PgSourceAutomaticFromSkillLayout : LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent {//Layout component class
   [Microsoft.AspNetCore.Components.Parameter] public WpfLayout.Blazor.IDataTemplateParent? Parent { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? DataContext { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public object? HostReference { get; set; }
   [Microsoft.AspNetCore.Components.Parameter] public int     HostIndex { get; set; } = -1;
   public System.Windows.FrameworkElement? Root { get; private set; }
   public bool FindChildByName(string name, out System.Windows.FrameworkElement? child) { child = null; return false; }
   /// <summary>
   /// Each call replaces Root, so when several children are added only the last one is kept.
   /// </summary>
   public void AddChild(System.Windows.FrameworkElement child) { Root=child; }
   public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force) { }
   /// <summary>
   /// With no Parent set, the loaded notice is dropped without error.
   /// </summary>
   public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyTemplateLoaded(this); }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      // Wrapping everything in a CascadingValue whose Value is this instance lets nested
      // components receive this layout as a cascading parameter of type
      // PgSourceAutomaticFromSkillLayout.
      builder.OpenComponent<CascadingValue<PgSourceAutomaticFromSkillLayout>>(0);
      builder.AddAttribute(1, "Value", this);
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
         content.AddContent(3, Body);
         content.OpenComponent<System.Windows.Controls.StackPanel>(5);
         content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
         content.AddAttribute(7, "Id", 1764);
         content.AddAttribute(8, "ChildContent", (RenderFragment)(panel => {
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
            panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Controls.TextBlock>(11);
               cell.AddAttribute(12, "TextInit", "Automatic from skill");
               cell.AddAttribute(13, "Id", 1765);
               cell.CloseComponent();
            }));
            panel.CloseComponent();
            panel.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
            // Thickness takes left, top, right, bottom, so this inset is 5 on the left only; the
            // link's own Margin below adds another left inset of 5 between it and the label.
            panel.AddAttribute(16, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
            panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
               cell.OpenComponent<System.Windows.Documents.Hyperlink>(18);
               cell.AddAttribute(19, "CommandKey", "NavigateLinkCommand");
               // Both bindings start from the same Skill_Key and ConverterParameter but use
               // different converters: one for the value handed to the command, one for the
               // displayed text. Mode=OneWay keeps the text from writing back to the source.
               cell.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
               cell.AddAttribute(21, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
               cell.AddAttribute(22, "TextWrap", true);
               cell.AddAttribute(23, "Id", 1766);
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
