/*
 * Hooks a Blazor layout component into a WPF-style layout tree: BindingTree supplies its data
 * context on initialization, the parent set through SetParent attaches it after the first render,
 * and child loads are reported to that parent.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
  public partial class PgQuestObjectiveRequirementEntityPhysicalStateLayout1 : LayoutComponentBase, ILayout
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
      // Attachment happens only on the first render, so SetParent must run before it; a parent set
      // later is never told of this layout.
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

    /// <summary>
    /// A child that is not a PanelElement leaves RootPanel null, and each call replaces the
    /// previous panel.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = child as PanelElement;

    public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
  }
}
