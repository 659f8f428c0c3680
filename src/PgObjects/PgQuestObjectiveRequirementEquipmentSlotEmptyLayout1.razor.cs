/*
 * Plugs a Blazor layout component into a WPF-style layout tree: initialization takes the data
 * context from BindingTree, the first render attaches the component to the parent from SetParent,
 * and child load events go up to that parent.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
  public partial class PgQuestObjectiveRequirementEquipmentSlotEmptyLayout1 : LayoutComponentBase, ILayout
  {
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out var o);
      this.DataContext = o;
      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) => Parent = parent;

    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      // Later renders do nothing here, so the parent must already be set at the first render.
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      child = null;
      return false;
    }

    public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = child as PanelElement;

    /// <summary>
    /// The parent hears only that this layout loaded, not which child did; with no parent nothing
    /// happens.
    /// </summary>
    public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
  }
}
