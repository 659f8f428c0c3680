#pragma warning disable 1591

namespace PgObjects
{
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using System.Windows;
    using System.Windows.Controls;
    using WpfLayout.Blazor;
    using CustomControls;
    using global::PgObjects;

    public class PgQuestObjectiveUseAbilityOnTargetsLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is assigned before base.OnInitialized runs, so it is already set before the
        /// first BuildRenderTree.
        /// </summary>
        protected override void OnInitialized()
        {
            object bindingDataContext;
            BindingTree.InitLayout(this, out bindingDataContext);
            DataContext = bindingDataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// This must happen before the first render completes: OnAfterRender attaches only when
        /// firstRender is true, so a Parent set later is never attached.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // The attach happens once, on the first render only; the null-conditional call lets a
            // layout without a parent render without throwing.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Name lookup finds nothing in this layout: child is null and false is returned whatever
        /// name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;

            return false;
        }

        /// <summary>
        /// The child is kept as RootPanel when it is a PanelElement, and null is stored otherwise;
        /// each call replaces the previous value.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The load of any child, whichever it is, is reported upward as this whole layout
            // being loaded; without a parent nothing happens.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A CascadingValue of this exact layout type lets descendants receive this instance as
            // a cascading parameter; the content inside is produced by BuildLayoutContent.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveUseAbilityOnTargetsLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            // The layout Body comes first, then whitespace markup, then the wrap panel; each
            // static frame needs its own fixed sequence number.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<WrapPanelElement>(5);
            builder.AddAttribute(6, "Id", 2388);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(wrapPanel =>
            {
                // The helper uses the given number and the next one (8 and 9), so
                // BuildObjectiveLine starts at 10; likewise 63 and 64 leave BuildRequirement
                // starting at 65.
                AddWrapPanelItem(wrapPanel, 8, BuildObjectiveLine);
                wrapPanel.AddMarkupContent(62, "\r\n    ");
                AddWrapPanelItem(wrapPanel, 63, BuildRequirement);
            }));
            builder.CloseComponent();
        }

        private static void BuildObjectiveLine(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelElement>(10);
            builder.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(12, "Id", 2389);
            builder.AddAttribute(13, "Margin", "0,0,5,0");
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(stackPanel =>
            {
                // Each helper call takes two sequence numbers, here 15 for the wrapper and 16 for
                // its content, so the TextBlock inside starts at 17.
                AddStackPanelItem(stackPanel, 15, item =>
                {
                    item.OpenComponent<TextBlock>(17);
                    item.AddAttribute(18, "Text", "•");
                    item.AddAttribute(19, "Id", 2390);
                    item.AddAttribute(20, "Margin", "0,0,2,0");
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(21, "\r\n            ");
                AddStackPanelItem(stackPanel, 22, item =>
                {
                    item.OpenComponent<TextBlock>(24);
                    item.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                    item.AddAttribute(26, "Id", 2391);
                    item.AddAttribute(27, "Margin", "0,0,5,0");
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(28, "\r\n            ");
                AddStackPanelItem(stackPanel, 29, item =>
                {
                    item.OpenComponent<TextBlock>(31);
                    item.AddAttribute(32, "Text", "(Use");
                    item.AddAttribute(33, "Id", 2392);
                    item.AddAttribute(34, "Margin", "0,0,5,0");
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(35, "\r\n            ");
                AddStackPanelItem(stackPanel, 36, item =>
                {
                    // Both the header and the visibility of the popup button come from Keyword,
                    // and Content binds the whole data context through the named template; the
                    // button part is added before the popup part.
                    item.OpenComponent<PopupButton>(38);
                    item.AddAttribute(39, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                    item.AddAttribute(40, "Content", "{Binding}");
                    item.AddAttribute(41, "ContentTemplate", "ObjectiveUseAbilityOnTargetsPopupTemplate");
                    item.AddAttribute(42, "ButtonAlignment", "Right");
                    item.AddAttribute(43, "Id", 2393);
                    item.AddAttribute(44, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    item.AddAttribute(45, "ChildContent", (RenderFragment)(popup =>
                    {
                        popup.OpenComponent<ButtonPart>(46);
                        popup.CloseComponent();
                        popup.AddMarkupContent(47, "\r\n                    ");
                        popup.OpenComponent<PopupPart>(48);
                        popup.CloseComponent();
                    }));
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(49, "\r\n            ");
                AddStackPanelItem(stackPanel, 50, item =>
                {
                    item.OpenComponent<TextBlock>(52);
                    // This uses the same Keyword text binding as the popup header and the same
                    // visibility converter, but with the parameter resource in reversed order
                    // (VisibleCollapsed instead of CollapsedVisible).
                    item.AddAttribute(53, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                    item.AddAttribute(54, "Id", 2394);
                    item.AddAttribute(55, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(56, "\r\n            ");
                AddStackPanelItem(stackPanel, 57, item =>
                {
                    item.OpenComponent<TextBlock>(59);
                    item.AddAttribute(60, "Text", ")");
                    item.AddAttribute(61, "Id", 2395);
                    item.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildRequirement(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ContentControl>(65);
            // Shows the QuestObjectiveRequirement object, and its visibility is driven by that
            // same property through convNullToObject.
            builder.AddAttribute(66, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
            builder.AddAttribute(67, "Id", 2396);
            builder.AddAttribute(68, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            builder.AddAttribute(69, "Margin", "10,0,0,0");
            builder.CloseComponent();
        }

        /// <summary>
        /// Opens a WrapPanelContent at sequence and attaches the fragment at sequence + 1, so
        /// callers must leave both numbers free. The numbers stay fixed per call site so that
        /// Blazor's diff matches frames across renders.
        /// </summary>
        private static void AddWrapPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddStackPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            // This is the stack-panel counterpart of AddWrapPanelItem, with the same two-number
            // rule: sequence for the StackPanelContent and sequence + 1 for its ChildContent.
            builder.OpenComponent<StackPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
