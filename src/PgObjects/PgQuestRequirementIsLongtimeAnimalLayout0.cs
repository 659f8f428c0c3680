/*
 * Shows a quest requirement as the fixed, wrapping text "Must Be Long Time Animal", with no data
 * binding. Even so, it takes a data context from InitLayout at initialization, attaches to the
 * parent set through SetParent after its first render, and reports itself loaded to that parent
 * whenever a child loads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementIsLongtimeAnimalLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context from InitLayout is stored before the base hook runs, although no
            // binding in this layout reads it.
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
            // First render only, so the parent attaches this layout once; a null parent skips it.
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
        /// Always reports no match and a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Only a PanelElement is kept; any other child makes RootPanel null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports the layout, not the child, as loaded; nothing happens without a parent.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The static text follows Body directly with no panel; sequence numbers stay fixed per
            // position for diffing.
            __Blazor.PgObjects.PgQuestRequirementIsLongtimeAnimalLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementIsLongtimeAnimalLayout0>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
__builder2.AddAttribute(6, "Text", "Must Be Long Time Animal");
__builder2.AddAttribute(7, "TextWrap", (bool)(true));
__builder2.AddAttribute(8, "Id", (int)(2587));
__builder2.CloseComponent();
}
);
        }
    }
}
