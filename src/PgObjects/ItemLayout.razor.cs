/*
 * Holds one framework element as this layout's root, finds no children by name, ignores visibility
 * changes, and reports a child's load to Parent as this template having loaded.
 */
using PgObjects;
using Microsoft.AspNetCore.Components;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects
{
    public partial class PgItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Replaces rather than appends, so only the last child added stays as Root.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Nothing is reported when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
