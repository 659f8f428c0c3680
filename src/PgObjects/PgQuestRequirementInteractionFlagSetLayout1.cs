/*
 * Renders the InteractionFlag value as one wrapping text line, converted through convEnumToText
 * with the interaction flag text map, under an element Id of its own. It takes the data context
 * from InitLayout when initialized, attaches to the parent set through SetParent after the first
 * render, and tells that parent it loaded when a child loads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementInteractionFlagSetLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // InitLayout's out value becomes DataContext, and nothing else assigns it.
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
            // First render only, so a parent attaches this layout once; a null parent means no
            // attachment.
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
        /// Never matches: child is null for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Any child that is not a PanelElement sets RootPanel to null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child is ignored; the parent hears that this whole layout loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // No panel wraps the text: it follows Body directly; sequence numbers are fixed per
            // position.
            __Blazor.PgObjects.PgQuestRequirementInteractionFlagSetLayout1.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementInteractionFlagSetLayout1>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
__builder2.AddAttribute(6, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
__builder2.AddAttribute(7, "TextWrap", (bool)(true));
__builder2.AddAttribute(8, "Id", (int)(2580));
__builder2.CloseComponent();
}
);
        }
    }
}
