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

    public class PgQuestObjectiveUseItemKeywordLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
        /// This must run before the first render completes, because OnAfterRender attaches only on
        /// firstRender; a Parent set afterwards is never attached.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // The attach happens once, on the first render; the null-conditional call lets a
            // layout without a parent render without throwing.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Name lookup finds nothing here: child is null and false is returned for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;

            return false;
        }

        /// <summary>
        /// A PanelElement child becomes RootPanel and any other child stores null; each call
        /// overwrites the previous value.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Any child's load is reported upward as this layout being loaded, whichever child it
            // was; without a parent nothing happens.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A CascadingValue of this exact type lets descendants receive this instance as a
            // cascading parameter; the content inside comes from BuildLayoutContent.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveUseItemKeywordLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            // The layout Body is emitted first, then whitespace markup, then the dock panel that
            // holds the objective.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<DockPanelElement>(5);
            builder.AddAttribute(6, "Id", 2423);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(dockPanel =>
            {
                // The Top item's ChildContent holds the objective-line container and, nested
                // inside it rather than beside it as a sibling, a Dock None item whose container
                // carries the requirement.
                dockPanel.OpenComponent<DockPanelContent>(8);
                dockPanel.AddAttribute(9, "Dock", "Top");
                dockPanel.AddAttribute(10, "ChildContent", (RenderFragment)(topContent =>
                {
                    topContent.OpenComponent<DockPanelContainer>(11);
                    topContent.AddAttribute(12, "ChildContent", (RenderFragment)BuildObjectiveLine);
                    topContent.CloseComponent();
                    // The sequence number jumps from 12 to 87 because BuildObjectiveLine numbers
                    // its frames 13 through 86; keeping the ranges apart leaves every number in
                    // the file unique.
                    topContent.AddMarkupContent(87, "\r\n        ");
                    topContent.OpenComponent<DockPanelContent>(88);
                    topContent.AddAttribute(89, "Dock", "None");
                    topContent.AddAttribute(90, "ChildContent", (RenderFragment)(lastContent =>
                    {
                        lastContent.OpenComponent<DockPanelContainer>(91);
                        // IsLast is set only on this inner container; the top container above does
                        // not set it.
                        lastContent.AddAttribute(92, "IsLast", true);
                        lastContent.AddAttribute(93, "ChildContent", (RenderFragment)BuildRequirement);
                        lastContent.CloseComponent();
                    }));
                    topContent.CloseComponent();
                }));
                dockPanel.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildObjectiveLine(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelElement>(13);
            builder.AddAttribute(14, "Id", 2424);
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(wrapPanel =>
            {
                // Each helper call takes two numbers: 16–17 here so BuildDescription starts at 18,
                // 36–37 before BuildCount at 38, and 63–64 before the opening-bracket TextBlock at
                // 65.
                AddWrapPanelItem(wrapPanel, 16, BuildDescription);
                wrapPanel.AddMarkupContent(35, "\r\n                ");
                AddWrapPanelItem(wrapPanel, 36, BuildCount);
                wrapPanel.AddMarkupContent(62, "\r\n                ");
                AddWrapPanelItem(wrapPanel, 63, item =>
                {
                    item.OpenComponent<TextBlock>(65);
                    item.AddAttribute(66, "Text", "(");
                    item.AddAttribute(67, "Id", 2432);
                    item.CloseComponent();
                });
                wrapPanel.AddMarkupContent(68, "\r\n                ");
                AddWrapPanelItem(wrapPanel, 69, item =>
                {
                    // The header comes from Keyword through convEnumToText with the item keyword
                    // text map, and Content binds the whole data context, which is shown through
                    // the named template. Unlike the count group, this button has no visibility
                    // binding.
                    item.OpenComponent<PopupButton>(71);
                    item.AddAttribute(72, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                    item.AddAttribute(73, "Content", "{Binding}");
                    item.AddAttribute(74, "ContentTemplate", "ObjectiveUseItemKeywordPopupTemplate");
                    item.AddAttribute(75, "ButtonAlignment", "Right");
                    item.AddAttribute(76, "Id", 2433);
                    item.AddAttribute(77, "ChildContent", (RenderFragment)(popup =>
                    {
                        // The button part is added before the popup part, with markup whitespace
                        // between them numbered 79.
                        popup.OpenComponent<ButtonPart>(78);
                        popup.CloseComponent();
                        popup.AddMarkupContent(79, "\r\n                        ");
                        popup.OpenComponent<PopupPart>(80);
                        popup.CloseComponent();
                    }));
                    item.CloseComponent();
                });
                wrapPanel.AddMarkupContent(81, "\r\n                ");
                AddWrapPanelItem(wrapPanel, 82, item =>
                {
                    item.OpenComponent<TextBlock>(84);
                    item.AddAttribute(85, "Text", ")");
                    item.AddAttribute(86, "Id", 2434);
                    item.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildDescription(RenderTreeBuilder builder)
        {
            // A horizontal stack of a bullet and the bound Description; its right margin of 5
            // separates it from the count group that follows.
            builder.OpenComponent<StackPanelElement>(18);
            builder.AddAttribute(19, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(20, "Id", 2425);
            builder.AddAttribute(21, "Margin", "0,0,5,0");
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(stackPanel =>
            {
                AddStackPanelItem(stackPanel, 23, item =>
                {
                    item.OpenComponent<TextBlock>(25);
                    item.AddAttribute(26, "Text", "•");
                    item.AddAttribute(27, "Id", 2426);
                    item.AddAttribute(28, "Margin", "0,0,2,0");
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(29, "\r\n                        ");
                AddStackPanelItem(stackPanel, 30, item =>
                {
                    item.OpenComponent<TextBlock>(32);
                    item.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
                    item.AddAttribute(34, "Id", 2427);
                    item.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildCount(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelElement>(38);
            builder.AddAttribute(39, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(40, "Id", 2428);
            // Visibility of the whole count group depends on RawNumber through
            // convIntGreaterThanOne, while the text displayed below is bound to Number, so the
            // converter input and the shown value are different properties.
            builder.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(42, "Margin", "0,0,5,0");
            builder.AddAttribute(43, "ChildContent", (RenderFragment)(stackPanel =>
            {
                AddStackPanelItem(stackPanel, 44, item =>
                {
                    item.OpenComponent<TextBlock>(46);
                    item.AddAttribute(47, "Text", "(x");
                    item.AddAttribute(48, "Id", 2429);
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(49, "\r\n                        ");
                AddStackPanelItem(stackPanel, 50, item =>
                {
                    item.OpenComponent<TextBlock>(52);
                    item.AddAttribute(53, "TextBinding", "{Binding Path=Number}");
                    // Within the count group, TextWrap is set only on this bound number text; the
                    // literal bracket texts around it do not set it.
                    item.AddAttribute(54, "TextWrap", true);
                    item.AddAttribute(55, "Id", 2430);
                    item.CloseComponent();
                });
                stackPanel.AddMarkupContent(56, "\r\n                        ");
                AddStackPanelItem(stackPanel, 57, item =>
                {
                    item.OpenComponent<TextBlock>(59);
                    item.AddAttribute(60, "Text", ")");
                    item.AddAttribute(61, "Id", 2431);
                    item.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildRequirement(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ContentControl>(94);
            // Shows the QuestObjectiveRequirement object, and its visibility is driven by that
            // same property through convNullToObject; the left margin of 10 indents it.
            builder.AddAttribute(95, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
            builder.AddAttribute(96, "Id", 2435);
            builder.AddAttribute(97, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            builder.AddAttribute(98, "Margin", "10,0,0,0");
            builder.CloseComponent();
        }

        private static void AddWrapPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            // Opens a WrapPanelContent at sequence and attaches the fragment at sequence + 1, so
            // callers reserve both numbers. Those numbers stay constant per call site so that
            // Blazor's diff can match frames across renders.
            builder.OpenComponent<WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddStackPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            // This is the stack-panel twin of AddWrapPanelItem: sequence goes to the
            // StackPanelContent and sequence + 1 to its ChildContent, for example 44 and 45 before
            // the "(x" TextBlock at 46.
            builder.OpenComponent<StackPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
