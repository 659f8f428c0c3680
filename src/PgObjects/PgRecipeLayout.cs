/*
 * Blazor layout component that serves as a data-template host with one root element, set through
 * AddChild, and reports that child's loading to its parent. Name lookup never finds a child, and
 * visibility notices are ignored.
 */
using System.Windows;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects;
public partial class PgRecipeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    #region BLAZOR -----------------------------------------------------
    #region IDataTemplateHost ------------------------------------------
    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;

    public FrameworkElement Root { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Always reports no match, leaving the out value null.
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call replaces Root, so only the most recently added child is kept.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Passes this host rather than the child, so the parent learns which host finished
        // loading; skipped when no Parent was given.
        Parent?.NotifyTemplateLoaded(this);
    }
    #endregion IDataTemplateHost ---------------------------------------
    #endregion BLAZOR --------------------------------------------------
}
