/*
 * Keeps the element given to AddChild as Root. When a child finishes loading, it tells Parent that
 * this template has loaded. Name lookup and visibility changes have no effect here.
 */
namespace PgObjects
{
    using System.Windows;
    using Microsoft.AspNetCore.Components;

    using WpfLayout.Blazor;

    public partial class PgSourceQuestLayout : LayoutComponentBase, IDataTemplateHost
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }
        [Parameter] public object? DataContext { get; set; }

        #region For wpf root controller
        [Parameter] public object? HostReference { get; set; }
        /// <summary>
        /// Defaults to -1 until a host index is supplied as a parameter.
        /// </summary>
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }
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
            // A second call replaces the earlier Root rather than adding to it.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {}

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Null-conditional call, so a component without Parent raises nothing on load.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
