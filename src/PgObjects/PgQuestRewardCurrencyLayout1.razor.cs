/*
 * Connects a layout to its parent in three steps: BindingTree supplies the data context during
 * initialization, the first render registers the layout with its parent, and a child's load is
 * reported upward. A single root panel is kept from AddChild.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;
using PgObjects;

namespace PgObjects
{
    public partial class PgQuestRewardCurrencyLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object DataContextTemp);
            // The out value goes through a temporary since C# forbids passing a property by out;
            // the base OnInitialized runs only after DataContext is set.
            DataContext = DataContextTemp;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // Passing this lets the parent hold the layout itself, not its panel, and the
                // firstRender check keeps the registration to one call.
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// The child argument is ignored; any child's load counts as the whole layout being loaded.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // pass loaded message up
            Parent?.NotifyLayoutLoaded(this);
        }
    }
}
