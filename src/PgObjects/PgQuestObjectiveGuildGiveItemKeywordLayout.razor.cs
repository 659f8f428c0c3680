/*
 * Hosts one WPF element built from a data template inside a Blazor layout component: AddChild
 * stores it as Root, and NotifyChildLoaded reports this host to Parent. Name lookups find nothing,
 * and visibility changes are ignored.
 */
using Microsoft.AspNetCore.Components;
using System.Windows.Controls;
using System.Windows;
using WpfLayout.Blazor;
using System.ComponentModel.Design;
using System.Reflection.PortableExecutable;

namespace PgObjects
{
    public partial class PgQuestObjectiveGuildGiveItemKeywordLayout : LayoutComponentBase, IDataTemplateHost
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
            // Each call replaces Root, so only the last child added is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Passes this host rather than the child, so Parent learns which template finished;
            // with no Parent set, nothing is reported.
            Parent?.NotifyTemplateLoaded(this);
        }
    }
}
