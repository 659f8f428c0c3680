/*
 * Holds one template's rendered element for a Blazor layout. The element given to AddChild is kept
 * as Root, and its load notification is forwarded to Parent with this host as argument. Child
 * lookup by name fails for any name.
 */
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;
using System.Windows;
using WpfLayout.Blazor.Bindings;

namespace PgObjects;

public partial class PgQuestObjectiveRequirementUseAbilityLayout : LayoutComponentBase, IDataTemplateHost
{
    #region Public Properties

    [Parameter]
    public IDataTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? HostReference { get; set; }

    /// <summary>
    /// Keeps -1 until the parent sets it as a parameter.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;

    public FrameworkElement? Root { get; private set; }

    #endregion


    #region Event Handlers


    #endregion

    #region Public Methods
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A later call replaces the earlier Root rather than adding a second child.
        this.Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    #endregion

    #region Protected Methods

    #endregion
}
