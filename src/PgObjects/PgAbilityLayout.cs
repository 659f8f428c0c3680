/*
 * Holds a single root element as this layout's content and passes child-loaded notices up to its
 * parent.
 */
using Microsoft.AspNetCore.Components;

using WpfLayout.Blazor;

using System.Windows;

namespace PgObjects
{
    public partial class PgAbilityLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup always fails here, so callers get null and false for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so only the last child added is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {

        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Skipped while Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
