/*
 * Renders a use-ability-on-targets quest objective as a wrapping row with two items. The first
 * item is a horizontal line holding a bullet, the bound Description, "(Use", the Keyword as either
 * a popup button or plain text, and ")". The second item is an indented ContentControl for
 * QuestObjectiveRequirement. Body is emitted first and the WrapPanel after it, all inside a
 * CascadingValue that carries this component to its descendants. As an IFrameworkElementParent,
 * the component keeps the last element passed to AddChild as Root, finds no children by name, and
 * reports a child's load to Parent as this template having loaded. The layout is split into
 * private methods that are passed as RenderFragment delegates and run when their enclosing
 * ChildContent renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using System.Windows;
using Controls = System.Windows.Controls;

namespace PgObjects
{
    /// <summary>
    /// Plays the same host and parent roles as PgQuestObjectiveUseAbilityLayout, with its own
    /// element Ids 1313 through 1321.
    /// </summary>
    public class PgQuestObjectiveUseAbilityOnTargetsLayout : LayoutComponentBase
        ,IDataTemplateHost
        ,IFrameworkElementParent
    {
        #region IFrameworkElementParent

        /// <summary>
        /// Null until AddChild is first called, and replaced on every call after that.
        /// </summary>
        public FrameworkElement Root { get; private set; } = null;

        /// <summary>
        /// Name lookup always fails: child is null and false is returned for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Does nothing; visibility changes from the child are not acted on.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards the child's load as a template-loaded notification for this host; it is
            // skipped while Parent is unset.
            Parent?.NotifyTemplateLoaded(this);
        }
        
        #endregion // IFrameworkElementParent
        
        #region Properties
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; } = null;

        /// <summary>
        /// These stay at -1 and null unless the parent supplies them.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
        #endregion // Properties

        #region Layout
        /// <summary>
        /// Cascades this instance to its descendants; sequence numbers are literals unique within
        /// the class so the render diff can match frames, and each should stay with its call when
        /// editing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveUseAbilityOnTargetsLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
            builder.CloseComponent();
        }

        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            // Body renders ahead of the WrapPanel.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<Controls.WrapPanel>(5);
            builder.AddAttribute(6, "Id", 1313);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
            builder.CloseComponent();
        }

        private void BuildWrapPanelItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelContent>(8);
            builder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            // BuildObjectiveLine and the items under it use sequence numbers 11 through 65, which
            // is why the next frame starts at 66.
            builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildObjectiveLine);
            builder.CloseComponent();

            builder.AddMarkupContent(66, "\r\n    ");
            builder.OpenComponent<WrapPanelContent>(67);
            // Thickness order is left, top, right, bottom, so the requirement gets 10 units of
            // padding on its left, and the ContentControl below adds its own 10-unit left margin.
            builder.AddAttribute(68, "Padding", new Thickness(10, 0, 0, 0));
            builder.AddAttribute(69, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.ContentControl>(70);
                // The content is the QuestObjectiveRequirement object itself, with no template
                // given here.
                item.AddAttribute(71, "ContentBinding", "{Binding Path=QuestObjectiveRequirement}");
                item.AddAttribute(72, "Id", 1321);
                // Visibility comes from QuestObjectiveRequirement through convNullToObject, using
                // the CollapsedVisible resource.
                item.AddAttribute(73, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirement, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                item.AddAttribute(74, "Margin", new Thickness(10, 0, 0, 0));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildObjectiveLine(RenderTreeBuilder builder)
        {
            // Keeping all objective parts on one horizontal line makes them a single wrap item, so
            // the panel can break only between this line and the requirement.
            builder.OpenComponent<Controls.StackPanel>(11);
            builder.AddAttribute(12, "Orientation", Orientation.Horizontal);
            builder.AddAttribute(13, "Id", 1314);
            builder.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(15, "ChildContent", (RenderFragment)BuildObjectiveLineItems);
            builder.CloseComponent();
        }

        private void BuildObjectiveLineItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanelContent>(16);
            builder.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(19);
                // The bullet has a 2-unit right margin, plus 2 units of right padding on its
                // wrapper.
                item.AddAttribute(20, "TextInit", "•");
                item.AddAttribute(21, "Id", 1315);
                item.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(23, "\r\n            ");
            builder.OpenComponent<StackPanelContent>(24);
            // The description gets 5 units on the right from both padding and margin, the same
            // spacing used before the keyword.
            builder.AddAttribute(25, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(26, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(27);
                item.AddAttribute(28, "TextBinding", "{Binding Path=Description}");
                item.AddAttribute(29, "Id", 1316);
                item.AddAttribute(30, "Margin", new Thickness(0, 0, 5, 0));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(31, "\r\n            ");
            builder.OpenComponent<StackPanelContent>(32);
            builder.AddAttribute(33, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(34, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(35);
                // Opens the parenthesised keyword; the ")" item closes it at the end of the line.
                item.AddAttribute(36, "TextInit", "(Use");
                item.AddAttribute(37, "Id", 1317);
                item.AddAttribute(38, "Margin", new Thickness(0, 0, 5, 0));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(39, "\r\n            ");
            builder.OpenComponent<StackPanelContent>(40);
            builder.AddAttribute(41, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<CustomControls.PopupButton>(42);
                // The header text is Keyword mapped through convEnumToText with
                // AbilityKeywordTextMap.
                item.AddAttribute(43, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                item.AddAttribute(44, "ContentBinding", "{Binding}");
                // The popup shows the whole data context, bound by ContentBinding, through
                // ObjectiveUseAbilityOnTargetsPopupTemplate.
                item.AddAttribute(45, "ContentTemplateKey", "ObjectiveUseAbilityOnTargetsPopupTemplate");
                item.AddAttribute(46, "ButtonAlignment", "Right");
                item.AddAttribute(47, "Id", 1318);
                // Uses CollapsedVisible here and VisibleCollapsed on the TextBlock below, both
                // over Keyword with convAbilityKeywordToObject.
                item.AddAttribute(48, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                item.AddAttribute(49, "ChildContent", (RenderFragment)(parts =>
                {
                    // Both parts are emitted empty, with no attributes or child content.
                    parts.OpenComponent<ButtonPart>(50);
                    parts.CloseComponent();
                    parts.AddMarkupContent(51, "\r\n                    ");
                    parts.OpenComponent<PopupPart>(52);
                    parts.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(53, "\r\n            ");
            builder.OpenComponent<StackPanelContent>(54);
            builder.AddAttribute(55, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(56);
                // The same keyword text as the popup header, shown here as plain text without a
                // popup.
                item.AddAttribute(57, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                item.AddAttribute(58, "Id", 1319);
                item.AddAttribute(59, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.AddMarkupContent(60, "\r\n            ");
            builder.OpenComponent<StackPanelContent>(61);
            builder.AddAttribute(62, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Controls.TextBlock>(63);
                // Closes the parenthesis with no margin or padding, as the last item on the line.
                item.AddAttribute(64, "TextInit", ")");
                item.AddAttribute(65, "Id", 1320);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion // Layout
    }
}
