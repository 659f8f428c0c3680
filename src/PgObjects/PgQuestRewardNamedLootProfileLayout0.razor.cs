/*
 * Blazor layout whose state is a data context, a parent and a root panel. BindingTree.InitLayout
 * supplies the data context on initialization and SetParent stores the parent, which is told of
 * attachment after the first render and of loading when a child reports in.
 */
using System.Net.Http;
using System.Net.Http.Json;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
namespace PgObjects {
  public partial class PgQuestRewardNamedLootProfileLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent {
    protected override void OnInitialized() {
      object? dataContextObject;
      BindingTree.InitLayout((ILayout)this, out dataContextObject);
      DataContext = dataContextObject;
      base.OnInitialized();
    }
    public void SetParent(ILayoutParent parent) {
      Parent = parent;
    }
    protected override void OnAfterRender(bool firstRender) {
      base.OnAfterRender(firstRender);
      if (firstRender) Parent?.SetAttachedLayout((ILayout)this);
    }
    public ILayoutParent Parent { get; private set; } = null!;
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }
    public bool FindChildByName(string name, out FrameworkElement? child) {
      child = null; return false;
    }
    public void AddChild(FrameworkElement child) {
      RootPanel = child as PanelElement;
    }
    public void NotifyChildLoaded(FrameworkElement child) {
      // The child argument is not used; the parent is told that this whole layout has loaded.
      Parent?.NotifyLayoutLoaded((ILayout)this);
    }
  }
}
