/*
 * Renders a Blazor layout as a dock panel for one objective. The top section is a wrap panel
 * holding several items in order. The first is a bullet with text bound to Description. Next comes
 * an "(x Number)" group whose visibility is bound to RawNumber through convIntGreaterThanOne. Then
 * comes "(", then a popup button whose header is Keyword converted by convEnumToText with
 * ItemKeywordTextMap, then ")". Beneath the top section, an items control lists
 * QuestObjectiveRequirementList, indented and with its visibility bound to that same list. The
 * component cascades itself to descendants. A child registered through AddChild becomes Root, and
 * when a child reports that it has loaded, the component forwards that to its Parent as a template
 * load.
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
   public class PgQuestObjectiveHarvestItemKeywordLayout: LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
   {
      //------------------------------------------------------------------------

      [Parameter] public IDataTemplateParent Parent { get; set; }
      /// <summary>
      /// Not read in this class; the binding strings below name paths such as Description, Number,
      /// Keyword and QuestObjectiveRequirementList.
      /// </summary>
      [Parameter] public object DataContext { get; set; }
      [Parameter] public object HostReference { get; set; }
      /// <summary>
      /// Stays -1 unless the host passes an index.
      /// </summary>
      [Parameter] public int HostIndex { get; set; } = - 1;
      /// <summary>
      /// Set only through AddChild, which keeps the last element it receives.
      /// </summary>
      public FrameworkElement Root { get; private set; }

      //------------------------------------------------------------------------

      public bool FindChildByName(
         string name, out FrameworkElement child)
      {
         // Always reports no match: child becomes null and the method returns false whatever name
         // is given.
         child = null;
         return false;
      }

      //------------------------------------------------------------------------

      public void AddChild(FrameworkElement child)
      {
         // A second call replaces the first child, so Root is always the most recently added
         // element.
         Root = child;
      }

      //------------------------------------------------------------------------

      public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
      {
      }

      //------------------------------------------------------------------------

      public void NotifyChildLoaded(FrameworkElement child)
      {
         // If Parent is null the notification is silently skipped; otherwise the load is reported
         // with this component as the template.
         Parent?.NotifyTemplateLoaded(this);
      }

      //------------------------------------------------------------------------

      protected override void BuildRenderTree(RenderTreeBuilder builder)
      {
         // The CascadingValue makes this instance available to any descendant that declares a
         // cascading parameter of this type. Every sequence number in this method is a fixed
         // literal, as Blazor's diff requires for frames at the same source position to line up
         // between renders.
         builder.OpenComponent<CascadingValue<PgQuestObjectiveHarvestItemKeywordLayout>>(0);
         builder.AddAttribute(1, "Value", this);
         builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
         {
            // Body from LayoutComponentBase comes before the dock panel.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<DockPanel>(5);
            content.AddAttribute(6, "Id", 1088);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(dock =>
            {
               dock.OpenComponent<DockPanelContent>(8);
               // The first dock child is pinned to the top and holds the whole wrap panel of
               // description, count and keyword.
               dock.AddAttribute(9, "Dock", "Top");
               dock.AddAttribute(10, "ChildContent", (RenderFragment)(top =>
               {
                  top.OpenComponent<DockPanelContainer>(11);
                  top.AddAttribute(12, "ChildContent", (RenderFragment)(container =>
                  {
                     container.OpenComponent<WrapPanel>(13);
                     container.AddAttribute(14, "Id", 1089);
                     container.AddAttribute(15, "ChildContent", (RenderFragment)(wrap =>
                     {
                        wrap.OpenComponent<WrapPanelContent>(16);
                        // Right padding of 5 on this item and the next separates them from what
                        // follows.
                        wrap.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
                        wrap.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                        {
                           item.OpenComponent<StackPanel>(19);
                           item.AddAttribute(20, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                           item.AddAttribute(21, "Id", 1090);
                           item.AddAttribute(22, "Margin", new Thickness(0, 0, 5, 0));
                           item.AddAttribute(23, "ChildContent", (RenderFragment)(stack =>
                           {
                              stack.OpenComponent<StackPanelContent>(24);
                              stack.AddAttribute(25, "Padding", new Thickness(0, 0, 2, 0));
                              stack.AddAttribute(26, "ChildContent", (RenderFragment)(cell =>
                              {
                                 cell.OpenComponent<TextBlock>(27);
                                 // The bullet's right margin of 2 plus its cell's right padding of
                                 // 2 gives 4 units of space before the description.
                                 cell.AddAttribute(28, "TextInit", "•");
                                 cell.AddAttribute(29, "Id", 1091);
                                 cell.AddAttribute(30, "Margin", new Thickness(0, 0, 2, 0));
                                 cell.CloseComponent();
                              }));
                              stack.CloseComponent();
                              stack.AddMarkupContent(31, "\r\n                        ");
                              stack.OpenComponent<StackPanelContent>(32);
                              stack.AddAttribute(33, "ChildContent", (RenderFragment)(cell =>
                              {
                                 cell.OpenComponent<TextBlock>(34);
                                 cell.AddAttribute(35, "TextBinding", "{Binding Path=Description}");
                                 cell.AddAttribute(36, "Id", 1092);
                                 cell.CloseComponent();
                              }));
                              stack.CloseComponent();
                           }));
                           item.CloseComponent();
                        }));
                        wrap.CloseComponent();
                        wrap.AddMarkupContent(37, "\r\n                ");
                        wrap.OpenComponent<WrapPanelContent>(38);
                        wrap.AddAttribute(39, "Padding", new Thickness(0, 0, 5, 0));
                        wrap.AddAttribute(40, "ChildContent", (RenderFragment)(item =>
                        {
                           item.OpenComponent<StackPanel>(41);
                           item.AddAttribute(42, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                           item.AddAttribute(43, "Id", 1093);
                           // Only this group has a visibility binding, so the bullet, description,
                           // parentheses and keyword button are shown regardless of RawNumber.
                           item.AddAttribute(44, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                           item.AddAttribute(45, "Margin", new Thickness(0, 0, 5, 0));
                           item.AddAttribute(46, "ChildContent", (RenderFragment)(stack =>
                           {
                              stack.OpenComponent<StackPanelContent>(47);
                              stack.AddAttribute(48, "ChildContent", (RenderFragment)(cell =>
                              {
                                 cell.OpenComponent<TextBlock>(49);
                                 cell.AddAttribute(50, "TextInit", "(x");
                                 cell.AddAttribute(51, "Id", 1094);
                                 cell.CloseComponent();
                              }));
                              stack.CloseComponent();
                              stack.AddMarkupContent(52, "\r\n                        ");
                              stack.OpenComponent<StackPanelContent>(53);
                              stack.AddAttribute(54, "ChildContent", (RenderFragment)(cell =>
                              {
                                 cell.OpenComponent<TextBlock>(55);
                                 cell.AddAttribute(56, "TextBinding", "{Binding Path=Number}");
                                 // The bound Number is the only text cell here with TextWrap set.
                                 cell.AddAttribute(57, "TextWrap", true);
                                 cell.AddAttribute(58, "Id", 1095);
                                 cell.CloseComponent();
                              }));
                              stack.CloseComponent();
                              stack.AddMarkupContent(59, "\r\n                        ");
                              stack.OpenComponent<StackPanelContent>(60);
                              stack.AddAttribute(61, "ChildContent", (RenderFragment)(cell =>
                              {
                                 cell.OpenComponent<TextBlock>(62);
                                 cell.AddAttribute(63, "TextInit", ")");
                                 cell.AddAttribute(64, "Id", 1096);
                                 cell.CloseComponent();
                              }));
                              stack.CloseComponent();
                           }));
                           item.CloseComponent();
                        }));
                        wrap.CloseComponent();
                        wrap.AddMarkupContent(65, "\r\n                ");
                        wrap.OpenComponent<WrapPanelContent>(66);
                        // This item and the two after it set no Padding, so "(", the button and
                        // ")" sit with no added spacing beyond their own content.
                        wrap.AddAttribute(67, "ChildContent", (RenderFragment)(item =>
                        {
                           item.OpenComponent<TextBlock>(68);
                           // The opening parenthesis is its own wrap item, separate from the popup
                           // button it encloses.
                           item.AddAttribute(69, "TextInit", "(");
                           item.AddAttribute(70, "Id", 1097);
                           item.CloseComponent();
                        }));
                        wrap.CloseComponent();
                        wrap.AddMarkupContent(71, "\r\n                ");
                        wrap.OpenComponent<WrapPanelContent>(72);
                        wrap.AddAttribute(73, "ChildContent", (RenderFragment)(item =>
                        {
                           item.OpenComponent<CustomControls.PopupButton>(74);
                           // The header text comes from Keyword passed through convEnumToText,
                           // with ItemKeywordTextMap supplied as the converter parameter through
                           // an x:Static reference.
                           item.AddAttribute(75, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                           // Binding to the whole data item rather than a property hands the full
                           // objective to the popup, which is shown with the template stored under
                           // ObjectiveHarvestItemKeywordPopupTemplate.
                           item.AddAttribute(76, "ContentBinding", "{Binding}");
                           item.AddAttribute(77, "ContentTemplateKey", "ObjectiveHarvestItemKeywordPopupTemplate");
                           item.AddAttribute(78, "ButtonAlignment", "Right");
                           item.AddAttribute(79, "Id", 1098);
                           item.AddAttribute(80, "ChildContent", (RenderFragment)(parts =>
                           {
                              // ButtonPart and PopupPart are added as empty components, with
                              // ButtonPart first; they carry no attributes of their own.
                              parts.OpenComponent<ButtonPart>(81);
                              parts.CloseComponent();
                              parts.AddMarkupContent(82, "\r\n                        ");
                              parts.OpenComponent<PopupPart>(83);
                              parts.CloseComponent();
                           }));
                           item.CloseComponent();
                        }));
                        wrap.CloseComponent();
                        wrap.AddMarkupContent(84, "\r\n                ");
                        wrap.OpenComponent<WrapPanelContent>(85);
                        wrap.AddAttribute(86, "ChildContent", (RenderFragment)(item =>
                        {
                           item.OpenComponent<TextBlock>(87);
                           // The closing parenthesis is a separate wrap item, matching the opening
                           // one placed before the button.
                           item.AddAttribute(88, "TextInit", ")");
                           item.AddAttribute(89, "Id", 1099);
                           item.CloseComponent();
                        }));
                        wrap.CloseComponent();
                     }));
                     container.CloseComponent();
                  }));
                  top.CloseComponent();
                  top.AddMarkupContent(90, "\r\n        ");
                  top.OpenComponent<DockPanelContent>(91);
                  // The second dock child uses Dock "None", and its container is the one marked
                  // IsLast, unlike the top section's container.
                  top.AddAttribute(92, "Dock", "None");
                  top.AddAttribute(93, "ChildContent", (RenderFragment)(fill =>
                  {
                     fill.OpenComponent<DockPanelContainer>(94);
                     fill.AddAttribute(95, "IsLast", true);
                     // The container's left padding of 10 and the items control's left margin of
                     // 10 together indent the requirement list by 20 units.
                     fill.AddAttribute(96, "Padding", new Thickness(10, 0, 0, 0));
                     fill.AddAttribute(97, "ChildContent", (RenderFragment)(last =>
                     {
                        // The items are typed as object, so the element type of the bound list is
                        // not constrained here.
                        last.OpenComponent<ItemsControlElement<object>>(98);
                        last.AddAttribute(99, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
                        last.AddAttribute(100, "Id", 1100);
                        // Visibility follows the same list through convZeroToObject, with the
                        // CollapsedVisible resource given as the converter parameter.
                        last.AddAttribute(101, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        last.AddAttribute(102, "Margin", new Thickness(10, 0, 0, 0));
                        last.AddAttribute(103, "ChildContent", (RenderFragment)(items =>
                        {
                           // ItemsControlContent is added with no attributes; nothing else is
                           // placed inside the items control.
                           items.OpenComponent<ItemsControlContent<object>>(104);
                           items.CloseComponent();
                        }));
                        last.CloseComponent();
                     }));
                     fill.CloseComponent();
                  }));
                  top.CloseComponent();
               }));
               dock.CloseComponent();
            }));
            content.CloseComponent();
         }));
         builder.CloseComponent();
      }
   }
}
