/*
 * Stores a layout's root panel, parent and binding data context, and forwards child-load and
 * first-render notices to the parent once SetParent has been called. Before that, both are
 * dropped.
 */
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgStorageRequirementIsLongtimeAnimalLayout0: ILayout, IFrameworkElementParent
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
  /// Overwrites RootPanel on every call. A non-panel child leaves it null.
  /// </summary>
  public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

  public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

  public void SetParent(ILayoutParent parent) { Parent = parent; }

  public object DataContext { get; private set; }
  
  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);
    // The firstRender check keeps SetAttachedLayout from being repeated on rerenders.
    if (firstRender) { Parent?.SetAttachedLayout(this); }
  }
}
