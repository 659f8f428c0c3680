/*
 * Tracks one layout's root panel, parent and data context from BindingTree, and tells the parent
 * when a child loads and when the layout first renders. Without a parent, both calls do nothing.
 */
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgStorageRequirementIsLongtimeAnimalLayout1: ILayout, IFrameworkElementParent
{
  public PanelElement RootPanel { get; private set; }

  public ILayoutParent Parent { get; private set; }

  protected override void OnInitialized()
  {
    BindingTree.InitLayout(this, out var bindingDataContext);
    // The context comes from BindingTree and is stored before base initialization, so it is set
    // from then on.
    DataContext = bindingDataContext;
    base.OnInitialized();
  }

  public bool FindChildByName(string name, out FrameworkElement child)
  {
    child = null;
    return false;
  }


  public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

  /// <summary>
  /// Any child's load is reported as this whole layout having loaded.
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
