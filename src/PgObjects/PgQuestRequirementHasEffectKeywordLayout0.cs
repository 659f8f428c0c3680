/*
 * Shows a quest requirement as a wrapping row with the fixed label "Under Effect:" followed by the
 * Keyword value, which is turned into text by an enum-to-text converter using the effect keyword
 * text map. The component takes its data context when it is initialized. After its first render it
 * attaches itself to the parent given through SetParent, and it reports itself loaded to that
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
    public class PgQuestRequirementHasEffectKeywordLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // InitLayout returns the data context through its out parameter; it is stored before
            // the base hook runs, and the private setter means nothing else assigns it.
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
            // Attachment happens only on the first render, so re-renders never attach the layout
            // twice; if SetParent was not called before then, Parent is null and nothing is
            // attached.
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
        /// Always answers no match with a null child, whatever name is asked for.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Keeps the child only when it is a PanelElement; any other type sets RootPanel to
            // null, and each call replaces the earlier value.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is ignored: the whole layout is reported loaded on every call,
            // and without a parent nothing happens.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Cascades this component around Body and the panel; the integers are render-tree
            // sequence numbers, which must stay fixed per position so Blazor can diff re-renders.
            __Blazor.PgObjects.PgQuestRequirementHasEffectKeywordLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgQuestRequirementHasEffectKeywordLayout0>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
__builder2.AddAttribute(6, "Id", (int)(2573));
__builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 => {
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(10);
__builder4.AddAttribute(11, "Text", "Under Effect:");
__builder4.AddAttribute(12, "TextWrap", (bool)(true));
__builder4.AddAttribute(13, "Id", (int)(2574));
// The right margin of 5 keeps the label from touching the keyword text placed after it.
__builder4.AddAttribute(14, "Margin", "0,0,5,0");
__builder4.CloseComponent();
}));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (RenderFragment)(__builder4 => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(18);
// Unlike the label, this block sets no TextWrap, so the keyword text is left to the TextBlock's
// default wrapping.
__builder4.AddAttribute(19, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
__builder4.AddAttribute(20, "Id", (int)(2575));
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
