/*
 * Wraps one data-template element in a Blazor layout component: the element given to AddChild
 * becomes Root, and its load is forwarded to Parent. No child is ever found by name, and
 * visibility changes have no effect.
 */
using Microsoft.AspNetCore.Components;
using System.Windows.Controls;
using System.Windows;
using WpfLayout.Blazor;
using System.ComponentModel.Design;

namespace PgObjects
{
    public partial class PgQuestObjectiveGuildGiveItemLayout : LayoutComponentBase, IDataTemplateHost
    {
        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A later call overwrites the earlier Root.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports this host to Parent; nothing is sent while Parent is unset.
            Parent?.NotifyTemplateLoaded(this);
        }        
    }
}
