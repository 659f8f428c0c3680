/*
 * Holds one root element for a layout component. AddChild keeps the element it is given, and a
 * child's load notice goes to Parent with this host as the argument. Name lookup always fails, and
 * visibility changes are ignored.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgQuestRequirementHangOutCompletedLayout : LayoutComponentBase, IDataTemplateHost
{
    public FrameworkElement Root { get; private set; }

    [Parameter]
    public IDataTemplateParent Parent { set; get; }

    [Parameter]
    public object DataContext { set; get; }

    [Parameter]
    public object HostReference { set; get; }

    /// <summary>
    /// Stays -1 unless the parent component passes an index.
    /// </summary>
    [Parameter]
    public int HostIndex { set; get; } = -1;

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
