/*
 * Keeps this layout's root panel, parent and bound data context, and reports loading and the first
 * render to the parent. Nothing is reported while Parent is still null.
 */
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgStorageRequirementInteractionFlagSetLayout1: ILayout, IFrameworkElementParent
{
  public PanelElement RootPanel { get; private set; }

  public ILayoutParent Parent { get; private set; }

  protected override void OnInitialized()
  {
    BindingTree.InitLayout(this, out var bindingDataContext);
    // DataContext is assigned before base.OnInitialized runs, so a read during that step gets the
    // bound value, not null.
    DataContext = bindingDataContext;
    base.OnInitialized();
  }

  public bool FindChildByName(string name, out FrameworkElement child)
  {
    // No child is registered by name, so every lookup returns false with a null child.
    child = null;
    return false;
  }


  public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

  public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

  public void SetParent(ILayoutParent parent) { Parent = parent; }

  public object DataContext { get; private set; }
  
  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);
    if (firstRender) { Parent?.SetAttachedLayout(this); }
  }
}
