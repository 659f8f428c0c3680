/*
 * Lays out a "meet requirement" quest objective as a StackPanel with two cells. The first is a
 * header row holding a bullet and the fixed caption "Meet requirement:". The second is an indented
 * ContentControl whose content is bound to QuestRequirement. The component cascades itself and
 * emits Body before the panel. As a template host it keeps only the last added child as Root and
 * passes a child's load notice on to Parent.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveMeetRequirementsLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        #region IDataTemplateHost
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Named lookup is not supported: child is null and the result is false for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            //blank child by default
            child = null;

            return false;
        }

        // Adding item is only used to extend classes that can only host a single child
        public void AddChild(FrameworkElement child)
        {
            // Overwrites any earlier Root; only the last child added is kept.
            Root = child;
        }

        // Notify whenever child visibility changes (except if force == true which indicates that method was not invoked by event)
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        // Notify whenever child is fully loaded
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Without a Parent this does nothing. Otherwise the host, not the loaded child, is
            // reported.
            Parent?.NotifyTemplateLoaded(this);
        }
        #endregion

        [Parameter] public IDataTemplateParent Parent { get; set; }
        [Parameter] public object DataContext { get; set; }
        [Parameter] public object HostReference { get; set; }
        [Parameter] public int HostIndex { get; set; } = -1;

        #region Layout
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance makes the layout available to descendants that ask for this
            // exact type.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveMeetRequirementsLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                // No Orientation is set on this outer panel, unlike the header panel, so the
                // component's default applies to stacking the two cells.
                content.OpenComponent<StackPanel>(4);
                content.AddAttribute(5, "Id", 1174);
                content.AddAttribute(6, "ChildContent", (RenderFragment)BuildObjectiveParts);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildObjectiveParts(RenderTreeBuilder builder)
        {
            // Bullet and caption
            AddItem(builder, new Thickness(0, 0, 5, 0), header =>
            {
                // Horizontal orientation places the bullet and caption on one line. The 5-unit
                // right margin repeats the cell's own padding.
                header.OpenComponent<StackPanel>(0);
                header.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                header.AddAttribute(2, "Id", 1175);
                header.AddAttribute(3, "Margin", new Thickness(0, 0, 5, 0));
                header.AddAttribute(4, "ChildContent", (RenderFragment)(panel =>
                {
                    AddItem(panel, new Thickness(0, 0, 2, 0), Label("•", 1176, new Thickness(0, 0, 2, 0)));
                    AddItem(panel, new Thickness(0, 0, 5, 0), Label("Meet requirement:", 1177, new Thickness(0, 0, 5, 0)));
                }));
                header.CloseComponent();
            });

            // Nested requirement
            AddItem(builder, new Thickness(10, 0, 0, 0), requirement =>
            {
                requirement.OpenComponent<ContentControl>(0);
                // The nested requirement's content comes from the QuestRequirement binding. Its
                // 10-unit left margin plus the cell's 10-unit left padding indents it under the
                // header.
                requirement.AddAttribute(1, "ContentBinding", "{Binding Path=QuestRequirement}");
                requirement.AddAttribute(2, "Id", 1178);
                requirement.AddAttribute(3, "Margin", new Thickness(10, 0, 0, 0));
                requirement.CloseComponent();
            });
        }

        /// <summary>
        /// Padding is required here and always emitted, so every cell gets a Padding attribute.
        /// </summary>
        private static void AddItem(RenderTreeBuilder builder, Thickness padding, RenderFragment childContent)
        {
            builder.OpenComponent<StackPanelContent>(0);
            builder.AddAttribute(1, "Padding", padding);
            builder.AddAttribute(2, "ChildContent", childContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Label always emits a Margin. Both call sites pass the same thickness as their cell
        /// padding, such as right 2 for the bullet and right 5 for the caption.
        /// </summary>
        private static RenderFragment Label(string text, int id, Thickness margin)
        {
            return builder =>
            {
                builder.OpenComponent<TextBlock>(0);
                builder.AddAttribute(1, "TextInit", text);
                builder.AddAttribute(2, "Id", id);
                builder.AddAttribute(3, "Margin", margin);
                builder.CloseComponent();
            };
        }
        #endregion
    }
}
