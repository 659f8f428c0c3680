/*
 * Blazor layout component owning one WPF root element; the child registers through AddChild, and
 * its loaded signal is forwarded to the template parent with this component as the sender.
 */
using Microsoft.AspNetCore.Components;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects;

public partial class PgRecipeResultBrewItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    public void AddChild(FrameworkElement child)
    {
        // Overwrites any earlier Root.
        Root = child;
    }

    [Parameter]
    public object HostReference { get; set; }

    /// <summary>
    /// Starts at -1 unless set as a component parameter.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }
}
