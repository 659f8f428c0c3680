/*
 * Renders a wrap panel holding a bulleted description, a parenthesised count and a keyword popup
 * button, and hooks that panel into a parent layout. OnInitialized takes its data context from
 * BindingTree.InitLayout, SetParent records the parent, and the first completed render attaches
 * this layout to that parent. AddChild keeps the root panel, and each loaded child makes the
 * layout report itself as loaded to the same parent.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestObjectiveLootItemKeywordLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {

  /// <summary>
  /// InitLayout hands back the data context through its out parameter, and it is stored before
  /// base.OnInitialized, so DataContext is already set when BuildRenderTree first runs.
  /// </summary>
  protected override void OnInitialized() {
    BindingTree.InitLayout(this, out object dataContext);
    DataContext = dataContext;
    base.OnInitialized();
  }

  /// <summary>
  /// Parent is read only through null-conditional calls, so a null or never-set parent turns
  /// attaching and load notifications into no-ops.
  /// </summary>
  public void SetParent(ILayoutParent? parent) {
    Parent = parent;
  }

  protected override void OnAfterRender(bool firstRender) {
    base.OnAfterRender(firstRender);
    // Attaching runs on the first render only, so SetParent has to be called before that render
    // ends; a parent assigned afterwards never receives SetAttachedLayout from this instance.
    if (firstRender) {
      Parent?.SetAttachedLayout(this);
    }
  }

  public ILayoutParent? Parent { get; private set; }

  public object? DataContext { get; private set; }


  /// <summary>
  /// Holds the element from the latest AddChild call, or null when that element is not a
  /// PanelElement.
  /// </summary>
  public PanelElement? RootPanel { get; private set; }


  /// <summary>
  /// No children are registered by name here, so every lookup fails: child comes back null and the
  /// result is false whatever name is given.
  /// </summary>
  public bool FindChildByName(string name, out FrameworkElement? child) {
    child = null;
    return false;
  }

  /// <summary>
  /// Each call overwrites RootPanel; because of the as-cast, a non-panel child replaces an earlier
  /// panel with null.
  /// </summary>
  public void AddChild(FrameworkElement child) {
      RootPanel = child as PanelElement;
  }

  /// <summary>
  /// The child argument is ignored and each call forwards one NotifyLayoutLoaded, so three loaded
  /// children would notify the parent three times.
  /// </summary>
  public void NotifyChildLoaded(FrameworkElement child) {
    Parent?.NotifyLayoutLoaded(this);
  }

  /// <summary>
  /// The first argument of each builder call is a sequence number the renderer uses to match frames
  /// between renders; they are fixed literals tied to source positions, so they should not be
  /// computed at run time or shared between different positions.
  /// </summary>
  protected override void BuildRenderTree(RenderTreeBuilder builder) {
    // Cascading this instance lets descendant components that declare a cascading parameter of
    // this layout type reach it.
    builder.OpenComponent<CascadingValue<PgQuestObjectiveLootItemKeywordLayout0>>(0);
    builder.AddAttribute(1, "Value", this);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
      // Body is written before the panel, so the consuming content renders ahead of the wrap
      // panel.
      layout.AddContent(3, Body);
      layout.AddMarkupContent(4, "\r\n\r\n");
      layout.OpenComponent<WrapPanelElement>(5);
      layout.AddAttribute(6, "Id", 2097);
      layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
        wrap.OpenComponent<WrapPanelContent>(8);
        wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<StackPanelElement>(10);
          cell.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
          cell.AddAttribute(12, "Id", 2098);
          cell.AddAttribute(13, "Margin", "0,0,5,0");
          cell.AddAttribute(14, "ChildContent", (RenderFragment)(stack => {
            stack.OpenComponent<StackPanelContent>(15);
            stack.AddAttribute(16, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(17);
              item.AddAttribute(18, "Text", "•");
              item.AddAttribute(19, "Id", 2099);
              item.AddAttribute(20, "Margin", "0,0,2,0");
              item.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(21, "\r\n            ");
            stack.OpenComponent<StackPanelContent>(22);
            stack.AddAttribute(23, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(24);
              item.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
              item.AddAttribute(26, "Id", 2100);
              item.CloseComponent();
            }));
            stack.CloseComponent();
          }));
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
        wrap.AddMarkupContent(27, "\r\n    ");
        wrap.OpenComponent<WrapPanelContent>(28);
        wrap.AddAttribute(29, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<StackPanelElement>(30);
          cell.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
          cell.AddAttribute(32, "Id", 2101);
          // The whole "(x" Number ")" group gets its visibility from RawNumber through
          // convIntGreaterThanOne, while the text itself shows Number, so the test and the
          // displayed value read different properties.
          cell.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
          cell.AddAttribute(34, "Margin", "0,0,5,0");
          cell.AddAttribute(35, "ChildContent", (RenderFragment)(stack => {
            stack.OpenComponent<StackPanelContent>(36);
            stack.AddAttribute(37, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(38);
              item.AddAttribute(39, "Text", "(x");
              item.AddAttribute(40, "Id", 2102);
              item.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(41, "\r\n            ");
            stack.OpenComponent<StackPanelContent>(42);
            stack.AddAttribute(43, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(44);
              item.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
              item.AddAttribute(46, "TextWrap", true);
              item.AddAttribute(47, "Id", 2103);
              item.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(48, "\r\n            ");
            stack.OpenComponent<StackPanelContent>(49);
            stack.AddAttribute(50, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(51);
              item.AddAttribute(52, "Text", ")");
              item.AddAttribute(53, "Id", 2104);
              item.CloseComponent();
            }));
            stack.CloseComponent();
          }));
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
        wrap.AddMarkupContent(54, "\r\n    ");
        // The "(" and ")" cells flank the popup cell, so the keyword header is shown between
        // parentheses.
        wrap.OpenComponent<WrapPanelContent>(55);
        wrap.AddAttribute(56, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<TextBlock>(57);
          cell.AddAttribute(58, "Text", "(");
          cell.AddAttribute(59, "Id", 2105);
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
        wrap.AddMarkupContent(60, "\r\n    ");
        wrap.OpenComponent<WrapPanelContent>(61);
        wrap.AddAttribute(62, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<PopupButton>(63);
          // The header is Keyword turned into text by convEnumToText with ItemKeywordTextMap as
          // its parameter, and Content "{Binding}" hands the whole data context to
          // ObjectiveLootItemKeywordPopupTemplate.
          cell.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
          cell.AddAttribute(65, "Content", "{Binding}");
          cell.AddAttribute(66, "ContentTemplate", "ObjectiveLootItemKeywordPopupTemplate");
          cell.AddAttribute(67, "ButtonAlignment", "Right");
          cell.AddAttribute(68, "Id", 2106);
          cell.AddAttribute(69, "ChildContent", (RenderFragment)(popup => {
            popup.OpenComponent<ButtonPart>(70);
            popup.CloseComponent();
            popup.AddMarkupContent(71, "\r\n            ");
            popup.OpenComponent<PopupPart>(72);
            popup.CloseComponent();
          }));
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
        wrap.AddMarkupContent(73, "\r\n    ");
        wrap.OpenComponent<WrapPanelContent>(74);
        wrap.AddAttribute(75, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<TextBlock>(76);
          cell.AddAttribute(77, "Text", ")");
          cell.AddAttribute(78, "Id", 2107);
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
      }));
      layout.CloseComponent();
    }));
    builder.CloseComponent();
  }
}
