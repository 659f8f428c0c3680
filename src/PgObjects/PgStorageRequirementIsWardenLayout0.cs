/*
 * Holds a layout's root panel, parent link and binding data context, and forwards load and
 * first-render events to the parent. Until SetParent runs, both events go nowhere.
 */
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgStorageRequirementIsWardenLayout0: ILayout, IFrameworkElementParent
{
  public PanelElement RootPanel { get; private set; }

  public ILayoutParent Parent { get; private set; }

  protected override void OnInitialized()
  {
    BindingTree.InitLayout(this, out var bindingDataContext);
    DataContext = bindingDataContext;
    base.OnInitialized();
  }

  public bool FindChildByName(string name, out FrameworkElement child)
  {
    child = null;
    return false;
  }


  /// <summary>
  /// Only a PanelElement is kept. Any other child, or null, clears RootPanel.
  /// </summary>
  public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

  public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

  public void SetParent(ILayoutParent parent) { Parent = parent; }

  public object DataContext { get; private set; }
  
  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);
    // The layout is attached once, after the base render step of the first render.
    if (firstRender) { Parent?.SetAttachedLayout(this); }
  }
}
