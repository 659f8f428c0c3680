/*
 * Keeps this layout's root panel, parent and data context taken from BindingTree. It passes child
 * loading and its first render to the parent, and skips both while no parent is set.
 */
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgStorageRequirementIsWardenLayout1: ILayout, IFrameworkElementParent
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
    // Lookups by name always fail here, giving false and a null child.
    child = null;
    return false;
  }


  public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

  /// <summary>
  /// The child argument is ignored. The parent is told that this layout loaded.
  /// </summary>
  public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

  public void SetParent(ILayoutParent parent) { Parent = parent; }

  public object DataContext { get; private set; }
  
  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);
    if (firstRender) { Parent?.SetAttachedLayout(this); }
  }
}
