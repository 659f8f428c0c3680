/*
 * Holds one root element for a layout component. AddChild sets Root, and NotifyChildLoaded tells
 * Parent that this host loaded, skipping the call when Parent is null. Lookup by name always
 * fails, and visibility notices are ignored.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgQuestRequirementIsLongtimeAnimalLayout : LayoutComponentBase, IDataTemplateHost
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

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;

        return false;
    }

    public void AddChild(FrameworkElement child) => Root = child;

    /// <summary>
    /// Both the child and the force flag are ignored, so nothing changes here.
    /// </summary>
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    { }

    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
