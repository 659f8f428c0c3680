/*
 * Renders the fixed text "Must Be Long Time Animal" as one wrapping text block with an element Id
 * of its own and no binding. It still stores a data context from InitLayout, attaches to its
 * parent after the first render, and reports child loads to that parent as the layout loading.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementIsLongtimeAnimalLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // InitLayout's out value becomes DataContext before the base hook, and nothing else
            // assigns it.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out var localDataContext);
            this.DataContext = localDataContext;

            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attachment runs once on the first render and is skipped when no parent was set.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent
        {
            get;
            private set;
        }

        public object DataContext
        {
            get;
            private set;
        }

        public WpfLayout.Blazor.PanelElement RootPanel
        {
            get;
            private set;
        }

        /// <summary>
        /// Never finds a child of any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Children that are not PanelElement leave RootPanel null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child is ignored; the parent hears that this layout loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // No panel: the text block follows Body directly; sequence numbers must not shift
            // between renders.
            __Blazor.PgObjects.PgQuestRequirementIsLongtimeAnimalLayout1.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementIsLongtimeAnimalLayout1>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
__builder2.AddAttribute(6, "Text", "Must Be Long Time Animal");
__builder2.AddAttribute(7, "TextWrap", (bool)(true));
__builder2.AddAttribute(8, "Id", (int)(2588));
__builder2.CloseComponent();
}
);
        }
    }
}
