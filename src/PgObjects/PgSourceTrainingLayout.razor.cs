/*
 * Holds the element passed to AddChild as Root. Once a child signals it has loaded, the component
 * notifies Parent with itself. Parent, DataContext, HostReference and HostIndex come in as
 * parameters, and visibility notices are ignored.
 */
namespace PgObjects
{
    using System.Windows;
    using Microsoft.AspNetCore.Components;

    using WpfLayout.Blazor;

    public partial class PgSourceTrainingLayout : LayoutComponentBase, IDataTemplateHost
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }
        [Parameter] public object? DataContext { get; set; }

        #region For wpf root controller
        [Parameter] public object? HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }
        /// <summary>
        /// Name searches always fail, returning false with a null child.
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
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {}

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Skipped when Parent is null, so nothing is reported.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
