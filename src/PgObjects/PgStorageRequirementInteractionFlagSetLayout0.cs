/*
 * Holds one layout's root panel, parent link and binding data context, and passes its load and
 * first-render events on to the parent. Both are skipped until SetParent gives it a parent.
 */
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgStorageRequirementInteractionFlagSetLayout0: ILayout, IFrameworkElementParent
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
  /// Each call replaces RootPanel. A child that is not a PanelElement sets it to null.
  /// </summary>
  public void AddChild(FrameworkElement child) { RootPanel = child as PanelElement; }

  public void NotifyChildLoaded(FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

  public void SetParent(ILayoutParent parent) { Parent = parent; }

  public object DataContext { get; private set; }
  
  protected override void OnAfterRender(bool firstRender)
  {
    base.OnAfterRender(firstRender);
    // Attaches to the parent on the first render only. Later renders add nothing here.
    if (firstRender) { Parent?.SetAttachedLayout(this); }
  }
}
