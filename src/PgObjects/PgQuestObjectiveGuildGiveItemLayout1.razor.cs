/*
 * Blazor layout component that gets its data context from BindingTree.InitLayout during
 * initialization, keeps the parent passed to SetParent, and reports to that parent twice: once
 * after the first render and again whenever a child says it has loaded. Name lookup is not
 * supported.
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
    partial class PgQuestObjectiveGuildGiveItemLayout1 : LayoutComponentBase, ILayout
    {
        protected override void OnInitialized()
        {
            object? DataContext;
            // The local only receives the out value; the property is copied from it before base
            // initialization runs.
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
            // Attachment happens on the first render only, so SetParent must come first or nothing
            // is attached.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }


        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; } = default!;
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// A non-PanelElement child sets RootPanel to null through the as cast, and each call
        /// overwrites the last.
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
