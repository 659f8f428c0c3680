/*
 * Renders the same "Under Effect:" label and converted Keyword text inside a wrap panel, using
 * element Ids of its own. It stores the data context from InitLayout at initialization, attaches
 * to the parent set through SetParent once the first render is done, and passes on child-load
 * notices as a load of this layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using PgObjects;

namespace PgObjects
{
    public class PgQuestRequirementHasEffectKeywordLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The out value from InitLayout becomes DataContext before the base hook runs; only
            // this method sets it.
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
            // Limited to the first render so the parent receives this layout once; a parent set
            // later is never attached.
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
        /// Never finds anything: child is null and the result false for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null; the last call decides the
            // value.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Any child's load counts as the layout loading; with no parent the call does nothing.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Body comes first, then the panel, both under a cascading value of this component;
            // sequence numbers must not change between renders, or diffing breaks.
            __Blazor.PgObjects.PgQuestRequirementHasEffectKeywordLayout1.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementHasEffectKeywordLayout1>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
__builder2.AddAttribute(6, "Id", (int)(2576));
__builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 => {
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(10);
__builder4.AddAttribute(11, "Text", "Under Effect:");
__builder4.AddAttribute(12, "TextWrap", (bool)(true));
__builder4.AddAttribute(13, "Id", (int)(2577));
// Margin of 5 on the right separates the label from the keyword shown next to it.
__builder4.AddAttribute(14, "Margin", "0,0,5,0");
__builder4.CloseComponent();
}));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(18);
// Keyword is mapped to display text by convEnumToText, with EffectKeywordTextMap as the converter
// parameter.
__builder4.AddAttribute(19, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
__builder4.AddAttribute(20, "Id", (int)(2578));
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
