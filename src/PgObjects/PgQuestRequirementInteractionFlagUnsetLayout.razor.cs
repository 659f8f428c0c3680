/*
 * Holds one root element for a layout component. Root is set by AddChild, and a child's load
 * notice is reported to Parent with this host rather than the child. Name lookups always fail, and
 * visibility changes are ignored.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgQuestRequirementInteractionFlagUnsetLayout : LayoutComponentBase, IDataTemplateHost
{
    public FrameworkElement Root { get; private set; }

    [Parameter]
    public IDataTemplateParent Parent { set; get; }

    [Parameter]
    public object DataContext { set; get; }

    [Parameter]
    public object HostReference { set; get; }

    [Parameter]
    public int HostIndex { set; get; } = -1;

    /// <summary>
    /// Always returns false with child set to null, whatever name is asked for.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;

        return false;
    }

    public void AddChild(FrameworkElement child) => Root = child;

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    { }

    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
