/*
 * Shows a quest requirement as a wrapping row with the InteractionFlag value, converted to text
 * through an enum-to-text converter and the interaction flag text map, followed by the fixed
 * marker "(unset)". The layout takes its data context from InitLayout at initialization, attaches
 * to the parent given through SetParent after the first render, and reports itself loaded to that
 * parent whenever a child loads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementInteractionFlagUnsetLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context returned by InitLayout is stored before the base hook runs; the
            // private setter leaves this the only assignment.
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
            // Attaching only on the first render keeps re-renders from attaching again; if no
            // parent was set by then, attachment is skipped.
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
        /// Always returns false with a null child, whatever name is asked for.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Keeps the child only when it is a PanelElement, otherwise sets RootPanel to null;
            // each call overwrites the last.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Whichever child loaded, the parent is told this layout loaded; without a parent
            // nothing happens.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascades this component around Body and the wrap panel; sequence numbers must stay
            // fixed per position so re-renders diff correctly.
            __Blazor.PgObjects.PgQuestRequirementInteractionFlagUnsetLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementInteractionFlagUnsetLayout0>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
__builder2.AddAttribute(6, "Id", (int)(2581));
__builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 => {
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(10);
// The flag name comes first and the "(unset)" marker second, the reverse of the label-then-value
// order in the effect keyword layouts.
__builder4.AddAttribute(11, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
__builder4.AddAttribute(12, "TextWrap", (bool)(true));
__builder4.AddAttribute(13, "Id", (int)(2582));
__builder4.CloseComponent();
}));
__builder3.CloseComponent();
__builder3.AddMarkupContent(14, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(15);
__builder3.AddAttribute(16, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(17);
__builder4.AddAttribute(18, "Text", "(unset)");
__builder4.AddAttribute(19, "TextWrap", (bool)(true));
__builder4.AddAttribute(20, "Id", (int)(2583));
// A left margin of 5 keeps "(unset)" from touching the flag name before it.
__builder4.AddAttribute(21, "Margin", "5,0,0,0");
__builder4.CloseComponent();
}));
__builder3.CloseComponent();
}));
__builder2.CloseComponent();
}
);
        }
    }
}
