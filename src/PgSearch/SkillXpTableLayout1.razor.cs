/*
 * Builds a scrollable table: a bordered ScrollViewerElement with a header row docked on top and an
 * items list bound to XpTable.XpAmountList, written as an ILayout that obtains its own data
 * context and parent. OnInitialized takes the context from BindingTree.InitLayout, SetParent
 * stores the ILayoutParent, and OnAfterRender registers the layout with that parent once, on the
 * first render. Child elements arrive through AddChild, which keeps only a PanelElement, and
 * NotifyChildLoaded reports the layout as loaded. Static helpers write each level of the tree, and
 * Wrap places a fragment inside a component's ChildContent.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class SkillXpTableLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// OnInitialized runs before the first BuildRenderTree, so DataContext is already set from
        /// the out value of InitLayout when the tree is built.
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
        /// Registration happens only when firstRender is true, so SetParent must run before the
        /// first render completes. If Parent is still null then, the call is skipped and later
        /// renders never retry it.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        /// <summary>
        /// Because the setters are private, Parent changes only through SetParent, DataContext only
        /// in OnInitialized, and RootPanel only in AddChild.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Always reports no match with a null child, for any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The as cast stores null when the child is not a PanelElement, and either way it
        /// overwrites the earlier value, so RootPanel reflects only the last call.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Passes this layout, not the child, to the parent; nothing is sent while Parent is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Sequences 0 to 2 belong to the outer builder and 3 to 9 to the cascading content; each
        /// lambda is its own region, so nested helpers restart at 0.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<SkillXpTableLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body from LayoutComponentBase renders first, inside the cascading value, so the
                // page content and the table can both receive this instance as a cascading
                // SkillXpTableLayout1.
                content.AddContent(3, Body);
                content.OpenComponent<BorderElement>(4);
                content.AddAttribute(5, "BackgroundColor", "#FFFFFFFF");
                content.AddAttribute(6, "BorderBrushColor", "#A9A9A9FF");
                // Thickness is passed as the string 1,1,1,1, with one value per edge.
                content.AddAttribute(7, "BorderThickness", "1,1,1,1");
                content.AddAttribute(8, "Id", 423);
                // Wrap<BorderContent>(BuildScrollViewer) opens BorderContent and gives it
                // BuildScrollViewer as ChildContent, placing the scroll viewer one component below
                // the border.
                content.AddAttribute(9, "ChildContent", Wrap<BorderContent>(BuildScrollViewer));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildScrollViewer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ScrollViewerElement>(0);
            builder.AddAttribute(1, "Id", 424);
            // The d suffix boxes the value as a double rather than an int.
            builder.AddAttribute(2, "MaxHeight", 400d);
            builder.AddAttribute(3, "ChildContent", Wrap<ScrollViewerContent>(BuildDockPanel));
            builder.CloseComponent();
        }

        /// <summary>
        /// The Top entry holds the header container. The None entry is its sibling at sequences 3
        /// to 5 and holds a container marked IsLast that renders the items list.
        /// </summary>
        private static void BuildDockPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 425);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(dock =>
            {
                dock.OpenComponent<DockPanelContent>(0);
                dock.AddAttribute(1, "Dock", "Top");
                dock.AddAttribute(2, "ChildContent", Wrap<DockPanelContainer>(BuildHeader));
                dock.CloseComponent();

                dock.OpenComponent<DockPanelContent>(3);
                dock.AddAttribute(4, "Dock", "None");
                dock.AddAttribute(5, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenComponent<DockPanelContainer>(0);
                    container.AddAttribute(1, "IsLast", true);
                    container.AddAttribute(2, "ChildContent", (RenderFragment)BuildXpList);
                    container.CloseComponent();
                }));
                dock.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<BorderElement>(0);
            builder.AddAttribute(1, "BackgroundColor", "#D3D3D3FF");
            builder.AddAttribute(2, "BorderBrushColor", "#A9A9A9FF");
            builder.AddAttribute(3, "BorderThickness", "0,0,0,1");
            builder.AddAttribute(4, "Id", 426);
            builder.AddAttribute(5, "ChildContent", Wrap<BorderContent>(grid =>
            {
                grid.OpenComponent<GridElement>(0);
                grid.AddAttribute(1, "Id", 427);
                grid.AddAttribute(2, "ColumnDefinitions", (RenderFragment)(columns =>
                {
                    // Calls are spaced by two because AddColumn uses sequence and sequence + 1, so
                    // they take 0-1, 2-3, 4-5 and 6-7 and no frame shares a number in this
                    // fragment.
                    AddColumn(columns, 0, "102");
                    AddColumn(columns, 2, "52");
                    AddColumn(columns, 4, "82");
                    AddColumn(columns, 6, "1*");
                }));
                grid.AddAttribute(3, "Content", (RenderFragment)(cells =>
                {
                    // Calls are spaced by three because AddHeaderCell uses sequence through
                    // sequence + 2, covering 0-2, 3-5 and 6-8. The second call puts Level in grid
                    // column 1 with Ids 430 and 431.
                    AddHeaderCell(cells, 0, 0, 428, 429, "XP to reach");
                    AddHeaderCell(cells, 3, 1, 430, 431, "Level");
                    AddHeaderCell(cells, 6, 2, 432, 433, "Total");
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Writes a ColumnDefinition into the caller's region, so the caller must leave sequence +
        /// 1 free.
        /// </summary>
        private static void AddColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(sequence);
            builder.AddAttribute(sequence + 1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Writes one GridContent cell into the caller's region, using sequence to sequence + 2.
        /// Its inner border and TextBlock number from 0 inside their own lambda, with a right-only
        /// divider (0,0,1,0) and centred text.
        /// </summary>
        private static void AddHeaderCell(RenderTreeBuilder builder, int sequence, int column, int borderId, int textId, string text)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<BorderElement>(0);
                cell.AddAttribute(1, "BackgroundColor", "#D3D3D3FF");
                cell.AddAttribute(2, "BorderBrushColor", "#A9A9A9FF");
                cell.AddAttribute(3, "BorderThickness", "0,0,1,0");
                cell.AddAttribute(4, "Id", borderId);
                cell.AddAttribute(5, "ChildContent", Wrap<BorderContent>(label =>
                {
                    label.OpenComponent<TextBlock>(0);
                    label.AddAttribute(1, "Text", text);
                    label.AddAttribute(2, "Id", textId);
                    label.AddAttribute(3, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
                    label.AddAttribute(4, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
                    label.AddAttribute(5, "Margin", "0,1,0,1");
                    label.CloseComponent();
                }));
                cell.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The binding and the template name XpTemplate are plain text attributes, and the items
        /// control content has no attributes of its own.
        /// </summary>
        private static void BuildXpList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ItemsControlElement<object>>(0);
            builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=XpTable.XpAmountList}");
            builder.AddAttribute(2, "ItemTemplate", "XpTemplate");
            builder.AddAttribute(3, "Id", 434);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(0);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each returned fragment is its own region, so it can use sequences 0 and 1 whatever
        /// region calls it. The IComponent constraint is required by
        /// OpenComponent&lt;TComponent&gt;.
        /// </summary>
        private static RenderFragment Wrap<TComponent>(RenderFragment childContent) where TComponent : IComponent
        {
            return builder =>
            {
                builder.OpenComponent<TComponent>(0);
                builder.AddAttribute(1, "ChildContent", childContent);
                builder.CloseComponent();
            };
        }
    }
}
