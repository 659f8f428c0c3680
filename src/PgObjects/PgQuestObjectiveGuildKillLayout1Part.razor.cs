/*
 * Builds the render tree for one quest objective line: a bullet with a bound description, then
 * "(x", a bound Number and ")", the whole group's visibility bound to RawNumber. OnInitialized
 * fetches the data context, BuildRenderTree wraps Body and a wrap panel in a cascading value, and
 * the static helpers fill the panel. After the first render the component attaches itself to its
 * parent and forwards child-loaded notices to it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveGuildKillLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Set only by SetParent; while it is null the null-conditional calls below do nothing.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        protected override void OnInitialized()
        {
            object dataContext;
            // InitLayout runs before base.OnInitialized, so DataContext is already set when base
            // initialization and the first BuildRenderTree run.
            BindingTree.InitLayout(this, out dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Only the first render attaches the layout, so later re-renders do not register it
            // with the parent again.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Always reports no match and yields null.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A child that is not a PanelElement leaves RootPanel null, and each call overwrites
            // the earlier value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Any child's load is reported as this layout loading; the child argument is not
            // inspected.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets components in Body and in the wrap panel receive the
            // layout as a cascading parameter of this type.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveGuildKillLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(0, Body);
                content.AddMarkupContent(1, "\r\n\r\n");
                content.OpenComponent<WrapPanelElement>(2);
                content.AddAttribute(3, "Id", 1913);
                content.AddAttribute(4, "ChildContent", (RenderFragment)RenderObjective);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void RenderObjective(RenderTreeBuilder builder)
        {
            // Sequence numbers restart at 0 in each fragment: the first item takes 0 and 1, the
            // markup takes 2, and the second item starts at 3.
            AddWrapPanelItem(builder, 0, panel => AddHorizontalPanel(panel, 1914, null, items =>
            {
                AddStackPanelItem(items, 0, RenderText("•", 1915, "0,0,2,0"));
                items.AddMarkupContent(2, "\r\n            ");
                AddStackPanelItem(items, 3, text =>
                {
                    text.OpenComponent<TextBlock>(0);
                    text.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
                    text.AddAttribute(2, "Id", 1916);
                    text.CloseComponent();
                });
            }));
            builder.AddMarkupContent(2, "\r\n    ");
            AddWrapPanelItem(builder, 3, panel => AddHorizontalPanel(panel, 1917, "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}", items =>
            {
                AddStackPanelItem(items, 0, RenderText("(x", 1918));
                items.AddMarkupContent(2, "\r\n            ");
                AddStackPanelItem(items, 3, text =>
                {
                    text.OpenComponent<TextBlock>(0);
                    text.AddAttribute(1, "TextBinding", "{Binding Path=Number}");
                    text.AddAttribute(2, "TextWrap", true);
                    text.AddAttribute(3, "Id", 1919);
                    text.CloseComponent();
                });
                items.AddMarkupContent(5, "\r\n            ");
                AddStackPanelItem(items, 6, RenderText(")", 1920));
            }));
        }

        /// <summary>
        /// Uses two sequence numbers, sequence and sequence + 1, so callers step by three once
        /// markup sits between items.
        /// </summary>
        private static void AddWrapPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        private static void AddStackPanelItem(RenderTreeBuilder builder, int sequence, RenderFragment content)
        {
            builder.OpenComponent<StackPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// VisibilityBinding is written only when non-null; skipping sequence 3 is fine because
        /// sequence numbers only need to increase.
        /// </summary>
        private static void AddHorizontalPanel(RenderTreeBuilder builder, int id, string visibilityBinding, RenderFragment items)
        {
            builder.OpenComponent<StackPanelElement>(0);
            builder.AddAttribute(1, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(2, "Id", id);
            if (visibilityBinding != null)
                builder.AddAttribute(3, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(4, "Margin", "0,0,5,0");
            builder.AddAttribute(5, "ChildContent", items);
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment that captures its arguments, so the TextBlock is built only when the
        /// fragment renders; Margin is set only when one is passed.
        /// </summary>
        private static RenderFragment RenderText(string text, int id, string margin = null) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "Id", id);
            if (margin != null)
                builder.AddAttribute(3, "Margin", margin);
            builder.CloseComponent();
        };
    }
}
