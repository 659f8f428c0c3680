/*
 * Builds the same wrap panel as PgQuestObjectiveLootItemKeywordLayout0, a bullet with a
 * description, a count group, and a keyword popup between parentheses, but with element Ids 2108
 * to 2118. The data context comes from BindingTree.InitLayout during initialization, SetParent
 * stores the parent, and after the first render the layout attaches itself there. AddChild records
 * the root panel, and every loaded child leads to a NotifyLayoutLoaded call on the parent.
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

public class PgQuestObjectiveLootItemKeywordLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {

  /// <summary>
  /// The out parameter of InitLayout supplies DataContext, assigned before the base call so that
  /// the bindings in BuildRenderTree have a context on the first render.
  /// </summary>
  protected override void OnInitialized() {
    BindingTree.InitLayout(this, out object dataContext);
    DataContext = dataContext;
    base.OnInitialized();
  }

  /// <summary>
  /// Leaving Parent null is allowed: the calls that use it are null-conditional, so nothing is
  /// attached or reported until a parent is set.
  /// </summary>
  public void SetParent(ILayoutParent? parent) {
    Parent = parent;
  }

  protected override void OnAfterRender(bool firstRender) {
    base.OnAfterRender(firstRender);
    // Only the first render attaches, so a parent supplied by a later SetParent call is not given
    // this layout through SetAttachedLayout.
    if (firstRender) {
      Parent?.SetAttachedLayout(this);
    }
  }

  public ILayoutParent? Parent { get; private set; }

  public object? DataContext { get; private set; }


  /// <summary>
  /// Set by AddChild to its argument when that argument is a PanelElement, otherwise to null.
  /// </summary>
  public PanelElement? RootPanel { get; private set; }


  /// <summary>
  /// The lookup never finds anything: for every name, child is null and false is returned.
  /// </summary>
  public bool FindChildByName(string name, out FrameworkElement? child) {
    child = null;
    return false;
  }

  /// <summary>
  /// The last call wins; passing an element that is not a PanelElement leaves RootPanel null even
  /// if a panel was added before.
  /// </summary>
  public void AddChild(FrameworkElement child) {
      RootPanel = child as PanelElement;
  }

  /// <summary>
  /// Whichever child loaded, the parent is told that this layout loaded, once per call.
  /// </summary>
  public void NotifyChildLoaded(FrameworkElement child) {
    Parent?.NotifyLayoutLoaded(this);
  }

  /// <summary>
  /// Sequence numbers passed to the builder let the renderer diff frames across renders; each
  /// literal belongs to one source position and should stay constant.
  /// </summary>
  protected override void BuildRenderTree(RenderTreeBuilder builder) {
    // The cascading value exposes this layout object to descendants that ask for a cascading
    // parameter of this type.
    builder.OpenComponent<CascadingValue<PgQuestObjectiveLootItemKeywordLayout1>>(0);
    builder.AddAttribute(1, "Value", this);
    builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
      // Body comes first, followed by whitespace markup and then the wrap panel.
      layout.AddContent(3, Body);
      layout.AddMarkupContent(4, "\r\n\r\n");
      layout.OpenComponent<WrapPanelElement>(5);
      layout.AddAttribute(6, "Id", 2108);
      layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
        wrap.OpenComponent<WrapPanelContent>(8);
        wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<StackPanelElement>(10);
          cell.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
          cell.AddAttribute(12, "Id", 2109);
          cell.AddAttribute(13, "Margin", "0,0,5,0");
          cell.AddAttribute(14, "ChildContent", (RenderFragment)(stack => {
            stack.OpenComponent<StackPanelContent>(15);
            stack.AddAttribute(16, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(17);
              item.AddAttribute(18, "Text", "•");
              item.AddAttribute(19, "Id", 2110);
              item.AddAttribute(20, "Margin", "0,0,2,0");
              item.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(21, "\r\n            ");
            stack.OpenComponent<StackPanelContent>(22);
            stack.AddAttribute(23, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(24);
              item.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
              item.AddAttribute(26, "Id", 2111);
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
          cell.AddAttribute(32, "Id", 2112);
          // Visibility is driven by RawNumber via convIntGreaterThanOne, but the displayed figure
          // is bound to Number, so the two properties must agree for the group to make sense.
          cell.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
          cell.AddAttribute(34, "Margin", "0,0,5,0");
          cell.AddAttribute(35, "ChildContent", (RenderFragment)(stack => {
            stack.OpenComponent<StackPanelContent>(36);
            stack.AddAttribute(37, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(38);
              item.AddAttribute(39, "Text", "(x");
              item.AddAttribute(40, "Id", 2113);
              item.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(41, "\r\n            ");
            stack.OpenComponent<StackPanelContent>(42);
            stack.AddAttribute(43, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(44);
              item.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
              item.AddAttribute(46, "TextWrap", true);
              item.AddAttribute(47, "Id", 2114);
              item.CloseComponent();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(48, "\r\n            ");
            stack.OpenComponent<StackPanelContent>(49);
            stack.AddAttribute(50, "ChildContent", (RenderFragment)(item => {
              item.OpenComponent<TextBlock>(51);
              item.AddAttribute(52, "Text", ")");
              item.AddAttribute(53, "Id", 2115);
              item.CloseComponent();
            }));
            stack.CloseComponent();
          }));
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
        wrap.AddMarkupContent(54, "\r\n    ");
        // This "(" cell and the ")" cell after the popup cell wrap the keyword header in
        // parentheses.
        wrap.OpenComponent<WrapPanelContent>(55);
        wrap.AddAttribute(56, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<TextBlock>(57);
          cell.AddAttribute(58, "Text", "(");
          cell.AddAttribute(59, "Id", 2116);
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
        wrap.AddMarkupContent(60, "\r\n    ");
        wrap.OpenComponent<WrapPanelContent>(61);
        wrap.AddAttribute(62, "ChildContent", (RenderFragment)(cell => {
          cell.OpenComponent<PopupButton>(63);
          // Keyword is converted to header text by convEnumToText using ItemKeywordTextMap, and
          // "{Binding}" as Content passes the entire data context into the
          // ObjectiveLootItemKeywordPopupTemplate.
          cell.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
          cell.AddAttribute(65, "Content", "{Binding}");
          cell.AddAttribute(66, "ContentTemplate", "ObjectiveLootItemKeywordPopupTemplate");
          cell.AddAttribute(67, "ButtonAlignment", "Right");
          cell.AddAttribute(68, "Id", 2117);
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
          cell.AddAttribute(78, "Id", 2118);
          cell.CloseComponent();
        }));
        wrap.CloseComponent();
      }));
      layout.CloseComponent();
    }));
    builder.CloseComponent();
  }
}
