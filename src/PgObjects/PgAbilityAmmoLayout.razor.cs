/*
 * Hosts one layout: the FrameworkElement passed to AddChild becomes Root, and when a child reports
 * it has loaded, the component hands itself to Parent through NotifyTemplateLoaded. Visibility
 * notices are ignored.
 */
namespace PgObjects
{
    using System.Windows;
    using Microsoft.AspNetCore.Components;

    using WpfLayout.Blazor;

    public partial class PgAbilityAmmoLayout : LayoutComponentBase, IDataTemplateHost
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }
        [Parameter] public object? DataContext { get; set; }

        #region For wpf root controller
        [Parameter] public object? HostReference { get; set; }
        /// <summary>
        /// Stays -1 unless the owner passes an index.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }
        /// <summary>
        /// Lookup by name always fails: child is set to null and false is returned.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Обработка добавления дочернего компонента LayoutComponentBase
        /// </summary>
        /// <param name="child">Добавляемый компонент</param>
        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so only the latest child is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {}

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
