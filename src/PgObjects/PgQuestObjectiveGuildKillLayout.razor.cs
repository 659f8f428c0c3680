/*
 * Renders a Blazor layout that builds a WPF-style row for one objective. The row is a wrap panel
 * with two items. The first is a bullet followed by text bound to Description. The second is a
 * horizontal group showing "(x", the bound Number, and ")", and its visibility is bound to
 * RawNumber through convIntGreaterThanOne. The component cascades itself to its descendants so
 * child elements can report back to it: AddChild records the element as Root, and
 * NotifyChildLoaded tells the Parent that the whole template has loaded.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;


namespace PgObjects
{
   public class PgQuestObjectiveGuildKillLayout: LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
   {
      //------------------------------------------------------------------------

      [Parameter] public IDataTemplateParent Parent { get; set; }
      /// <summary>
      /// Not read anywhere in this class; the binding strings below name paths such as Description,
      /// Number and RawNumber.
      /// </summary>
      [Parameter] public object DataContext { get; set; }
      [Parameter] public object HostReference { get; set; }
      /// <summary>
      /// Keeps -1 when the host supplies no index.
      /// </summary>
      [Parameter] public int HostIndex { get; set; } = - 1;
      /// <summary>
      /// Only AddChild writes this, since the setter is private.
      /// </summary>
      public FrameworkElement Root { get; private set; }

      //------------------------------------------------------------------------

      public bool FindChildByName(
         string name, out FrameworkElement child)
      {
         // The lookup reports no match for any name: child is set to null and false is returned.
         child = null;
         return false;
      }

      //------------------------------------------------------------------------

      public void AddChild(FrameworkElement child)
      {
         // Each call overwrites Root, so if several children are added only the most recent one is
         // kept.
         Root = child;
      }

      //------------------------------------------------------------------------

      public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
      {
      }

      //------------------------------------------------------------------------

      public void NotifyChildLoaded(FrameworkElement child)
      {
         // A child's load is reported upward as the load of this whole template; when Parent is
         // null the null-conditional call does nothing.
         Parent?.NotifyTemplateLoaded(this);
      }

      //------------------------------------------------------------------------

      protected override void BuildRenderTree(RenderTreeBuilder builder)
      {
         // Wrapping everything in a CascadingValue that carries this instance lets descendants
         // with a cascading parameter of this type find their host. The literal sequence numbers
         // must stay tied to their source positions, because Blazor's diff matches frames by them.
         builder.OpenComponent<CascadingValue<PgQuestObjectiveGuildKillLayout>>(0);
         builder.AddAttribute(1, "Value", this);
         builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
         {
            // The layout's Body is emitted first, ahead of the wrap panel.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanel>(5);
            content.AddAttribute(6, "Id", 1067);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
            {
               wrap.OpenComponent<WrapPanelContent>(8);
               // Right padding of 5 on each wrap item spaces the first item from the second.
               wrap.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
               wrap.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
               {
                  item.OpenComponent<StackPanel>(11);
                  item.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                  item.AddAttribute(13, "Id", 1068);
                  item.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
                  item.AddAttribute(15, "ChildContent", (RenderFragment)(stack =>
                  {
                     stack.OpenComponent<StackPanelContent>(16);
                     stack.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                     stack.AddAttribute(18, "ChildContent", (RenderFragment)(cell =>
                     {
                        cell.OpenComponent<TextBlock>(19);
                        // The bullet's right margin of 2 adds to its cell's right padding of 2,
                        // leaving 4 units before the description text.
                        cell.AddAttribute(20, "TextInit", "•");
                        cell.AddAttribute(21, "Id", 1069);
                        cell.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                        cell.CloseComponent();
                     }));
                     stack.CloseComponent();
                     stack.AddMarkupContent(23, "\r\n            ");
                     stack.OpenComponent<StackPanelContent>(24);
                     stack.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                     {
                        cell.OpenComponent<TextBlock>(26);
                        // This cell binds its text to Description instead of using the fixed
                        // TextInit text that the bullet uses.
                        cell.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                        cell.AddAttribute(28, "Id", 1070);
                        cell.CloseComponent();
                     }));
                     stack.CloseComponent();
                  }));
                  item.CloseComponent();
               }));
               wrap.CloseComponent();
               wrap.AddMarkupContent(29, "\r\n    ");
               wrap.OpenComponent<WrapPanelContent>(30);
               wrap.AddAttribute(31, "Padding", new Thickness(0, 0, 5, 0));
               wrap.AddAttribute(32, "ChildContent", (RenderFragment)(item =>
               {
                  item.OpenComponent<StackPanel>(33);
                  item.AddAttribute(34, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                  item.AddAttribute(35, "Id", 1071);
                  // Only this second group carries a visibility binding, so the bullet and
                  // description always render while "(x", Number and ")" follow RawNumber through
                  // the named converter.
                  item.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                  item.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
                  item.AddAttribute(38, "ChildContent", (RenderFragment)(stack =>
                  {
                     stack.OpenComponent<StackPanelContent>(39);
                     stack.AddAttribute(40, "ChildContent", (RenderFragment)(cell =>
                     {
                        cell.OpenComponent<TextBlock>(41);
                        cell.AddAttribute(42, "TextInit", "(x");
                        cell.AddAttribute(43, "Id", 1072);
                        cell.CloseComponent();
                     }));
                     stack.CloseComponent();
                     stack.AddMarkupContent(44, "\r\n            ");
                     stack.OpenComponent<StackPanelContent>(45);
                     stack.AddAttribute(46, "ChildContent", (RenderFragment)(cell =>
                     {
                        cell.OpenComponent<TextBlock>(47);
                        cell.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                        // Of all the text cells in this layout, only the bound Number sets
                        // TextWrap.
                        cell.AddAttribute(49, "TextWrap", true);
                        cell.AddAttribute(50, "Id", 1073);
                        cell.CloseComponent();
                     }));
                     stack.CloseComponent();
                     stack.AddMarkupContent(51, "\r\n            ");
                     stack.OpenComponent<StackPanelContent>(52);
                     stack.AddAttribute(53, "ChildContent", (RenderFragment)(cell =>
                     {
                        cell.OpenComponent<TextBlock>(54);
                        cell.AddAttribute(55, "TextInit", ")");
                        cell.AddAttribute(56, "Id", 1074);
                        cell.CloseComponent();
                     }));
                     stack.CloseComponent();
                  }));
                  item.CloseComponent();
               }));
               wrap.CloseComponent();
            }));
            content.CloseComponent();
         }));
         builder.CloseComponent();
      }
   }
}
