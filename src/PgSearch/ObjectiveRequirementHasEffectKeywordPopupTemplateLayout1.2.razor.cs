using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public partial class ObjectiveRequirementHasEffectKeywordPopupTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
  protected override void OnInitialized()
  {
    // Set before base.OnInitialized so base code can already read it. The ! only silences the
    // nullable warning; the value may still be null.
    BindingTree.InitLayout(this, out object? dataContext);
    DataContext = dataContext!;
    base.OnInitialized();
  }

  public void SetParent(ILayoutParent parent) => Parent = parent;

  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);
    // Attaches only once, on the first render. If SetParent was never called, this does nothing.
    if (firstRender)
      Parent?.SetAttachedLayout(this);
  }

  public ILayoutParent? Parent { get; private set; }
  public object? DataContext { get; private set; }
  public PanelElement? RootPanel { get; private set; }

  public bool FindChildByName(string name, out FrameworkElement child)
  {
    // This layout has no named children, so lookups always fail and child is null.
    child = null!;
    return false;
  }

  public void AddChild(FrameworkElement child)
  {
    RootPanel = child as PanelElement;
  }

  public void NotifyChildLoaded(FrameworkElement child)
  {
    Parent?.NotifyLayoutLoaded(this);
  }

}
