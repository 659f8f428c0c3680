/*
 * Joins a Blazor layout component to a WPF-style layout tree: its data context comes from
 * BindingTree at initialization, it attaches to its parent once rendered, and it tells that parent
 * when its child has loaded.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
  public partial class PgQuestObjectiveRequirementEquipmentSlotEmptyLayout0 : LayoutComponentBase, ILayout
  {
    protected override void OnInitialized()
    {
      // The data context is stored before base.OnInitialized runs.
      BindingTree.InitLayout(this, out var o);
      this.DataContext = o;
      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent) => Parent = parent;

    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);
      // Without a parent by the first render, attachment is skipped and no later render retries
      // it.
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// Lookup by name always fails here, with a null child and false.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      child = null;
      return false;
    }

    public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = child as PanelElement;

    public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
  }
}
