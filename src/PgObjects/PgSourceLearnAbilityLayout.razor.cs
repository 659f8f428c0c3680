/*
 * Wraps a single FrameworkElement as Root, taken from AddChild. When a child reports it has
 * loaded, it forwards a load notice for itself to Parent. DataContext, HostReference and HostIndex
 * are only held as parameters.
 */
namespace PgObjects
{
    using System.Windows;
    using Microsoft.AspNetCore.Components;

    using WpfLayout.Blazor;

    public partial class PgSourceLearnAbilityLayout: LayoutComponentBase, IDataTemplateHost
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }
        [Parameter] public object? DataContext { get; set; }

        #region For wpf root controller
        [Parameter] public object? HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }
        /// <summary>
        /// Never finds a child: the out value is null and the result false.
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
            // If Parent is null, the load notice is dropped without error.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
