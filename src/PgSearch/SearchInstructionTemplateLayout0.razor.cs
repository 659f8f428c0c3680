/*
 * Blazor layout that takes its data context from BindingTree on initialization, attaches itself to
 * the parent set through SetParent after its first render, keeps an added panel as its root and
 * passes child-loaded notices up to the parent.
 */
using System.Windows.Controls;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using System.Windows;

namespace PgSearch
{
  public partial class SearchInstructionTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
  {
    protected override void OnInitialized()
    {
      BindingTree.InitLayout(this, out object dataContext);
      DataContext = dataContext;

      base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
      Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
      base.OnAfterRender(firstRender);

      if (firstRender)
      {
        // Runs only on the first render, so the parent attaches this layout once; nothing happens
        // if SetParent was never called.
        Parent?.SetAttachedLayout(this);
      }
    }

    public ILayoutParent Parent { get; private set; }
    public object DataContext { get; private set; }
    public PanelElement RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
    {
      // Every name lookup reports not found.
      child = null;
      return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
      // A child that is not a PanelElement sets RootPanel to null.
      RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
      Parent?.NotifyLayoutLoaded(this);
    }
  }
}
