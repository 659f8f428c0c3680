/*
 * Registers a Blazor layout component in a WPF-style layout tree: its data context is taken from
 * BindingTree at initialization, it attaches to its parent once first rendered, and it signals
 * that parent when its child loads.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
  public partial class PgQuestObjectiveRequirementHasEffectKeywordLayout1 : LayoutComponentBase, ILayout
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
      // Only the first render attaches, so SetParent has to come before it.
      if (firstRender)
        Parent?.SetAttachedLayout(this);
    }

    public ILayoutParent Parent { get; private set; }

    public object DataContext { get; private set; }

    public PanelElement RootPanel { get; private set; }

    /// <summary>
    /// No child can be found by name: the child is always null and the result false.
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
