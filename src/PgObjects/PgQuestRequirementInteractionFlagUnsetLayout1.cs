/*
 * Renders the InteractionFlag value as text, converted through convEnumToText with the interaction
 * flag text map, then a fixed "(unset)" marker, both as cells of a wrap panel with element Ids of
 * their own. The data context comes from InitLayout at initialization; after the first render the
 * layout attaches to the parent set through SetParent, and every child load is reported to that
 * parent as this layout loading.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementInteractionFlagUnsetLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // InitLayout hands back the data context through an out parameter; it is set before
            // the base hook and is never reassigned elsewhere.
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
            // Attaches once, on the first render; a parent set later, or none at all, means no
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
        /// No name ever matches: the child comes back null and the result false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // RootPanel becomes null for any child that is not a PanelElement; the latest call
            // wins.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The given child is ignored and the whole layout is reported loaded.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Body renders before the wrap panel, both under a cascading value of this component;
            // the sequence numbers must not shift between renders.
            __Blazor.PgObjects.PgQuestRequirementInteractionFlagUnsetLayout1.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementInteractionFlagUnsetLayout1>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
__builder2.AddAttribute(6, "Id", (int)(2584));
__builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 => {
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(10);
// The converted flag name fills the first cell; the text map is the converter parameter.
__builder4.AddAttribute(11, "TextBinding", "{Binding Path=InteractionFlag, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.InteractionFlagTextMap}}");
__builder4.AddAttribute(12, "TextWrap", (bool)(true));
__builder4.AddAttribute(13, "Id", (int)(2585));
__builder4.CloseComponent();
}));
__builder3.CloseComponent();
__builder3.AddMarkupContent(14, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(15);
__builder3.AddAttribute(16, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(17);
__builder4.AddAttribute(18, "Text", "(unset)");
__builder4.AddAttribute(19, "TextWrap", (bool)(true));
__builder4.AddAttribute(20, "Id", (int)(2586));
// The left margin of 5 separates the marker from the flag name in the cell before it.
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
