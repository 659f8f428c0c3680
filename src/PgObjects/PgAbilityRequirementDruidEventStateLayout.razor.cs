/*
 * Keeps one root element from AddChild, reports no named children, and passes each load notice to
 * the parent host when one is set.
 */
using WpfLayout.Blazor;
using System.Windows;

namespace PgObjects;

public partial class PgAbilityRequirementDruidEventStateLayout : IDataTemplateHost
{
    public FrameworkElement Root { get; private set; } = null;

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    { }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // When Parent is null the notice goes no further and nothing else is told the template
        // loaded.
        Parent?.NotifyTemplateLoaded(this);
    }
}
