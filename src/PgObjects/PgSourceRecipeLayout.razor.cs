/*
 * Acts as a template host with one root: AddChild stores the element as Root, and a child load
 * makes it report itself to Parent. FindChildByName and NotifyChildVisibilityChanged return
 * without effect.
 */
namespace PgObjects
{
    using System.Windows;
    using Microsoft.AspNetCore.Components;

    using WpfLayout.Blazor;

    public partial class PgSourceRecipeLayout : LayoutComponentBase, IDataTemplateHost
    {
        [Parameter] public IDataTemplateParent? Parent { get; set; }
        [Parameter] public object? DataContext { get; set; }

        #region For wpf root controller
        [Parameter] public object? HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }
        /// <summary>
        /// Always reports no match, with child left null.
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
            // Only the last element passed is kept; earlier ones are no longer referenced here.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {}

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Passes this component, not the loaded child, to Parent.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion
    }
}
