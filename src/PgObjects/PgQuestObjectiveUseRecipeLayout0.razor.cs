/*
 * Builds a Blazor render tree that describes a WPF-style layout for a recipe-use quest objective.
 * The layout is a wrap panel holding five horizontal rows made of text blocks, a hyperlink and
 * popup buttons, whose text and visibility are given as binding strings. On initialization the
 * component takes its DataContext from BindingTree.InitLayout. On first render it attaches itself
 * to its parent, and it reports itself loaded when a child signals it has loaded. The root panel
 * reaches it through AddChild, and the component cascades itself to everything it renders.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveUseRecipeLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The root object produced by InitLayout becomes the DataContext this layout exposes.
            BindingTree.InitLayout(this, out object root);
            DataContext = root;
            
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Attachment happens once per instance; if SetParent was never called, Parent is null
            // and nothing is reported.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// The parent that gets notified when the layout is rendered and loaded.
        /// </summary>
        public ILayoutParent Parent { get; private set; }

        /// <summary>
        /// The DataContext of the layout.
        /// </summary>
        public object DataContext { get; private set; }

        /// <summary>
        /// The root panel of the layout.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Always yields false and a null child, so name lookups never succeed through this layout.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel, and a child that is not a PanelElement leaves it null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Any child's load reports the whole layout as loaded, so a parent may be notified once
        /// per loaded child.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Wrapping everything in a CascadingValue of this component lets nested elements
            // receive it as a cascading parameter.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveUseRecipeLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            // The inherited Body is emitted before the wrap panel.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
            builder.AddAttribute(6, "Id", 2449);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
            builder.CloseComponent();
        }

        private static void BuildWrapPanelItems(RenderTreeBuilder builder)
        {
            // Each row gets its own literal sequence number (8, 28, 55, 85, 118); these must stay
            // distinct and unchanged between renders so Blazor can diff rows correctly.
            AddRow(builder, 8, 2450, null, "0,0,5,0",
                b => AddTextBlock(b, "•", 2451, "0,0,2,0"),
                b => AddBoundTextBlock(b, "{Binding Path=Description}", false, 2452));

            builder.AddMarkupContent(27, "\r\n    ");
            // This row carries a visibility binding on RawNumber through convIntGreaterThanOne,
            // and its count text is the only bound text here that wraps.
            AddRow(builder, 28, 2453, "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}", "0,0,5,0",
                b => AddTextBlock(b, "(x", 2454, null),
                b => AddBoundTextBlock(b, "{Binding Path=Number}", true, 2455),
                b => AddTextBlock(b, ")", 2456, null));

            builder.AddMarkupContent(54, "\r\n    ");
            // Visibility follows Skill_Key through convNullToObject with the CollapsedVisible
            // resource.
            AddRow(builder, 55, 2457, "{Binding Path=Skill_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", null,
                b => AddTextBlock(b, "(Use Skill", 2458, "0,0,5,0"),
                AddSkillLink,
                b => AddTextBlock(b, ")", 2460, null));

            builder.AddMarkupContent(84, "\r\n    ");
            AddRow(builder, 85, 2461, "{Binding Path=Target, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", null,
                b => AddTextBlock(b, "(Use Recipe", 2462, "0,0,5,0"),
                b => AddPopupButton(b, "{Binding Path=Target, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeKeywordTextMap}}", "ObjectiveUseRecipePopupTemplate1", 2463),
                b => AddTextBlock(b, ")", 2464, null));

            builder.AddMarkupContent(117, "\r\n    ");
            AddRow(builder, 118, 2465, "{Binding Path=ResultItemKeyword, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", null,
                b => AddTextBlock(b, "(Use recipes resulting in", 2466, "0,0,5,0"),
                b => AddPopupButton(b, "{Binding Path=ResultItemKeyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}", "ObjectiveUseRecipePopupTemplate2", 2467),
                b => AddTextBlock(b, ")", 2468, null));
        }

        /// <summary>
        /// OpenRegion gives the row its own sequence-number scope, so the fixed numbers 0 to 5
        /// inside can be reused by every row without clashing.
        /// </summary>
        private static void AddRow(RenderTreeBuilder builder, int sequence, int id, string visibilityBinding, string margin, params RenderFragment[] items)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<WrapPanelContent>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<System.Windows.Controls.StackPanelElement>(0);
                panel.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                panel.AddAttribute(2, "Id", id);
                // A null visibility binding or margin is left out entirely, so the element keeps
                // its default.
                if (visibilityBinding != null)
                    panel.AddAttribute(3, "VisibilityBinding", visibilityBinding);
                if (margin != null)
                    panel.AddAttribute(4, "Margin", margin);
                panel.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
                {
                    // Items are separated by whitespace markup; three items yield item, space,
                    // item, space, item.
                    for (int i = 0; i < items.Length; i++)
                    {
                        if (i > 0)
                            content.AddMarkupContent(0, "\r\n            ");
                        content.OpenComponent<StackPanelContent>(1);
                        content.AddAttribute(2, "ChildContent", items[i]);
                        content.CloseComponent();
                    }
                }));
                panel.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders literal text, unlike AddBoundTextBlock, which passes a binding string.
        /// </summary>
        private static void AddTextBlock(RenderTreeBuilder builder, string text, int id, string margin)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "Id", id);
            if (margin != null)
                builder.AddAttribute(3, "Margin", margin);
            builder.CloseComponent();
        }

        private static void AddBoundTextBlock(RenderTreeBuilder builder, string textBinding, bool textWrap, int id)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            // TextWrap is only set when requested; otherwise the attribute is absent.
            if (textWrap)
                builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            builder.CloseComponent();
        }

        /// <summary>
        /// Matches the RenderFragment signature, so it is passed directly as a row item; both its
        /// command parameter and its text are derived from Skill_Key against SkillObjects, and its
        /// Id is fixed at 2459.
        /// </summary>
        private static void AddSkillLink(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Documents.Hyperlink>(0);
            builder.AddAttribute(1, "Command", "NavigateLinkCommand");
            builder.AddAttribute(2, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
            builder.AddAttribute(3, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
            builder.AddAttribute(4, "NavigateUri", "unused");
            builder.AddAttribute(5, "TextWrap", true);
            builder.AddAttribute(6, "Id", 2459);
            builder.CloseComponent();
        }

        private static void AddPopupButton(RenderTreeBuilder builder, string headerBinding, string contentTemplate, int id)
        {
            builder.OpenComponent<CustomControls.PopupButton>(0);
            builder.AddAttribute(1, "HeaderBinding", headerBinding);
            // The whole bound item, not a single property, is handed to the named content
            // template.
            builder.AddAttribute(2, "Content", "{Binding}");
            builder.AddAttribute(3, "ContentTemplate", contentTemplate);
            builder.AddAttribute(4, "ButtonAlignment", "Right");
            builder.AddAttribute(5, "Id", id);
            // The button part is added before the popup part inside the PopupButton.
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(parts =>
            {
                parts.OpenComponent<ButtonPart>(0);
                parts.CloseComponent();
                parts.AddMarkupContent(1, "\r\n                    ");
                parts.OpenComponent<PopupPart>(2);
                parts.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
