/*
 * Binds a Blazor layout component into a WPF-style layout tree: BindingTree supplies the data
 * context during initialization, the component attaches to its parent after the first render, and
 * child loads are forwarded to that parent.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
  public partial class PgQuestObjectiveRequirementHasEffectKeywordLayout0 : LayoutComponentBase, ILayout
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
      // Attachment runs once; a parent assigned after the first render is never attached.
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
    /// The as cast gives a null RootPanel for any child that is not a PanelElement.
    /// </summary>
    public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = child as PanelElement;

    public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
  }
}
