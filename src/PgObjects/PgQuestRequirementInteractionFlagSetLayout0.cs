/*
 * Shows a quest requirement as one wrapping line of text: the InteractionFlag value turned into
 * display text by an enum-to-text converter with the interaction flag text map. The data context
 * comes from InitLayout at initialization, the layout attaches to its parent after the first
 * render, and child loads are reported to the parent as this layout loading.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementInteractionFlagSetLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Stores the data context from InitLayout before the base hook; the private setter
            // keeps this the only assignment.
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
            // Runs the attachment once; without a parent set before the first render it is
            // skipped.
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
        /// Always reports no child of that name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Keeps only a PanelElement; anything else makes RootPanel null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports this layout, not the given child, as loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The text block sits directly after Body with no panel around it; sequence numbers
            // must stay fixed per position for diffing.
            __Blazor.PgObjects.PgQuestRequirementInteractionFlagSetLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementInteractionFlagSetLayout0>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
__builder2.AddAttribute(6, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
__builder2.AddAttribute(7, "TextWrap", (bool)(true));
__builder2.AddAttribute(8, "Id", (int)(2579));
__builder2.CloseComponent();
}
);
        }
    }
}
