/*
 * Blazor layout component that takes its data context from BindingTree when initialized, registers
 * itself with a parent layout after the first render, keeps the panel handed to AddChild as its
 * root, and tells the parent when a child reports loaded.
 */
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS0169 // Field is never used

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects {
    /// <summary>
    /// PgAbilityLayout1 のイベント処理クラス
    /// </summary>
    public partial class PgAbilityLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {

        protected override void OnInitialized() {
            BindingTree.InitLayout(this, out object e);
            DataContext = e;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);
            if (firstRender) {
                // Runs only on the first render, so if SetParent has not been called by then,
                // Parent is null and registration is skipped.
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Always reports no match and sets child to null, whatever the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child) {
            // Each call replaces the previous root, and a child that is not a PanelElement leaves
            // RootPanel null.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child) {
            // The parent receives this layout, not the loaded child.
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
