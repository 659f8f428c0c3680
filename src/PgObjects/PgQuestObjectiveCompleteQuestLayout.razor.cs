/*
 * Renders a complete-quest objective as a wrapping row of two cells. The first is a bullet
 * followed by a link to the target quest; the second is a fixed note about earlier objectives,
 * whose visibility follows MustCompleteEarlierObjectivesFirst. BuildRenderTree cascades this
 * instance around Body and the WrapPanel, and BuildWrapPanelItems fills the cells. The
 * IFrameworkElementParent members keep the last added child as Root and forward load notices to
 * Parent.
 */
using PgObjects;
using WpfLayout.Blazor;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    public class PgQuestObjectiveCompleteQuestLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Always reports no match with a null child, since this layout does not support lookup by
        /// name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Only the latest child is kept as Root; an earlier one is replaced.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {

        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Passes this layout to Parent as the loaded template; nothing happens when Parent is
            // null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveCompleteQuestLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted ahead of the objective row, inside the cascading value that
                // exposes this instance to descendants.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 995);
                content.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers continue across methods: BuildQuestLink uses 11 to 31, so the next
        /// markup frame here starts at 32. Keep the numbers unique and increasing if frames are
        /// added.
        /// </summary>
        private void BuildWrapPanelItems(RenderTreeBuilder panel)
        {
            panel.OpenComponent<WrapPanelContent>(8);
            panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            panel.AddAttribute(10, "ChildContent", (RenderFragment)BuildQuestLink);
            panel.CloseComponent();
            panel.AddMarkupContent(32, "\r\n    ");
            panel.OpenComponent<WrapPanelContent>(33);
            // The note cell sets no padding, unlike the link cell's 5-unit right padding, and its
            // text wraps.
            panel.AddAttribute(34, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<TextBlock>(35);
                cell.AddAttribute(36, "TextInit", "(Must complete previous objectives first)");
                cell.AddAttribute(37, "TextWrap", true);
                cell.AddAttribute(38, "Id", 999);
                // Shown or collapsed by binding MustCompleteEarlierObjectivesFirst through
                // convBooleanToObject with the CollapsedVisible resource.
                cell.AddAttribute(39, "VisibilityBinding", "{Binding Path=MustCompleteEarlierObjectivesFirst, Converter=convBooleanToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                cell.CloseComponent();
            }));
            panel.CloseComponent();
        }

        /// <summary>
        /// Places the bullet and the quest link side by side, with 2 units of right padding and
        /// margin after the bullet.
        /// </summary>
        private void BuildQuestLink(RenderTreeBuilder cell)
        {
            cell.OpenComponent<StackPanel>(11);
            cell.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            cell.AddAttribute(13, "Id", 996);
            cell.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
            cell.AddAttribute(15, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<StackPanelContent>(16);
                stack.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                stack.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(19);
                    item.AddAttribute(20, "TextInit", "•");
                    item.AddAttribute(21, "Id", 997);
                    item.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                    item.CloseComponent();
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(23, "\r\n            ");
                stack.OpenComponent<StackPanelContent>(24);
                stack.AddAttribute(25, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<Hyperlink>(26);
                    item.AddAttribute(27, "CommandKey", "NavigateLinkCommand");
                    // The command parameter resolves TargetQuest_Key against QuestObjects, but the
                    // link text is the objective's own Description, bound one way, not the target
                    // quest's name.
                    item.AddAttribute(28, "CommandParameterBinding", "{Binding Path=TargetQuest_Key, Converter=convKeyToObject, ConverterParameter=QuestObjects}");
                    item.AddAttribute(29, "TextBinding", "{Binding Path=Description, Mode=OneWay}");
                    item.AddAttribute(30, "TextWrap", true);
                    item.AddAttribute(31, "Id", 998);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            cell.CloseComponent();
        }
    }
}
