/*
 * A layout component that hosts one framework element for a data template. The element registers
 * through AddChild and becomes Root, and its load notification goes up to Parent as the whole
 * template having loaded. Name lookups through FindChildByName never find a child.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgAttributeLayout :
    LayoutComponentBase,
    IDataTemplateHost,
    IFrameworkElementParent
{

    #region Members

    [Parameter]
    public IDataTemplateParent? Parent { get; set; }
    [Parameter]
    public object? DataContext { get; set; }
    [Parameter]
    public object? HostReference { get; set; }
    [Parameter]
    public int HostIndex { get; set; } = -1;

    #endregion
    #region IFrameworkElementParent

    public FrameworkElement? Root { get; private set; }
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = default;
        return false;
    }
    public void AddChild(FrameworkElement child)
    {
        // Each call replaces the earlier Root, so only the last added child is kept.
        Root = child;
    }
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }

    #endregion
}
