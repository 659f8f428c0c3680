/*
 * Renders a centred grid of three fixed-width columns whose TextBlocks carry binding expressions
 * for Xp, Level and TotalXp, written as an ILayout that obtains its own data context.
 * OnInitialized takes the context from BindingTree.InitLayout, SetParent stores the ILayoutParent,
 * and the first OnAfterRender registers the layout with that parent. AddChild keeps the child only
 * if it is a PanelElement, and NotifyChildLoaded reports the layout as loaded.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class XpTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Runs before the first BuildRenderTree, so DataContext is set before the grid is built.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object context);
            DataContext = context;

            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Only the first render registers; if SetParent has not run by then, Parent is null and
        /// registration is skipped for good.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Always returns false with a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The as cast stores null for a child that is not a PanelElement, replacing any earlier
        /// value.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<XpTemplateLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.OpenComponent<GridElement>(4);
                content.AddAttribute(5, "Id", 441);
                content.AddAttribute(6, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
                content.AddAttribute(7, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    // AddColumn writes at sequence and sequence + 1, so starts of 0, 2 and 4 cover
                    // 0 to 5 without overlap.
                    AddColumn(columns, 0, "100");
                    AddColumn(columns, 2, "50");
                    AddColumn(columns, 4, "80");
                }));
                content.AddAttribute(8, "Content", (RenderFragment)(cells =>
                {
                    // AddBoundCell uses three sequences per call, so starts of 0, 3 and 6 cover 0
                    // to 8; the third call binds TotalXp in column 2 with Id 444.
                    AddBoundCell(cells, 0, 0, 442, "{Binding Path=Xp}");
                    AddBoundCell(cells, 3, 1, 443, "{Binding Path=Level}");
                    AddBoundCell(cells, 6, 2, 444, "{Binding Path=TotalXp}");
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void AddColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(sequence);
            builder.AddAttribute(sequence + 1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Writes a GridContent for one column whose only child is a TextBlock carrying the binding
        /// string, so the caller must leave sequence + 1 and sequence + 2 free.
        /// </summary>
        private static void AddBoundCell(RenderTreeBuilder builder, int sequence, int column, int textId, string binding)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<TextBlock>(0);
                cell.AddAttribute(1, "TextBinding", binding);
                cell.AddAttribute(2, "Id", textId);
                cell.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
