/*
 * Blazor layout component that takes its data context from BindingTree.InitLayout, records the
 * parent given through SetParent, and notifies that parent after the first render and whenever a
 * child finishes loading. It finds no children by name.
 */
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http;
using System.Net.Http.Json;
using Blazored.LocalStorage;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.WebAssembly.Http;

namespace PgObjects
{
    partial class PgQuestObjectiveGuildKillLayout0 : LayoutComponentBase, ILayout
    {
        protected override void OnInitialized()
        {
            object? DataContext;
            // The out value lands in a local and is then stored, before base initialization runs.
            BindingTree.InitLayout(this, out DataContext);

            this.DataContext = DataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Later renders skip this step, and a null Parent at first render means the attach
            // never happens.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }


        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; } = default!;
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Every lookup fails: child is null and the result is false, whatever the name.
            child = null;
            return false;
        }

        /// <summary>
        /// If the child is not a PanelElement, the as cast leaves RootPanel null, and a later call
        /// replaces it.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            // get RootPanel
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

    }
}
