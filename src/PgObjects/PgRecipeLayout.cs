using System.Windows;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects;
public partial class PgRecipeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    #region BLAZOR -----------------------------------------------------
    #region IDataTemplateHost ------------------------------------------
    public IDataTemplateParent Parent { get; set; }
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Always fails, since children are never looked up by name here.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Each call replaces Root, so only the most recently added child is kept as the root.
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Any loaded child reports the whole template as loaded; with no Parent set, the notice is
        // dropped.
        Parent?.NotifyTemplateLoaded(this);
    }
    #endregion IDataTemplateHost ---------------------------------------
    #endregion BLAZOR --------------------------------------------------
}
