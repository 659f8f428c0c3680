/*
 * Acts as a Blazor layout that holds one framework element as its root and tells an optional
 * parent template when that element has loaded.
 */
namespace PgObjects;

using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

public partial class PgAbilityRequirementEntitiesNearLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        // Name lookup always fails here, since no child names are recorded.
        return false;
    }

    /// <summary>
    /// Each call replaces Root, so only the last child added is kept.
    /// </summary>
    public void AddChild(FrameworkElement child) => Root = child;

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);

    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;
}
