/*
 * Keeps a single framework element as the root of a Blazor layout component. Visibility changes
 * are ignored, and a loaded child is passed on to Parent as this host's template having loaded.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using WpfLayout.Blazor;

    public partial class PgAbilityRequirementEntityPhysicalStateLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child) => Root = child;

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Because of the null-conditional call, nothing is reported when no Parent parameter was
        /// supplied.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Stays at -1 unless a host index is supplied as a parameter.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
    }
}
