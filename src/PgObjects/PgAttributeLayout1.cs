/*
 * Renders a details view for one attribute as a Blazor component built from WPF-style layout
 * elements, and links itself into a parent layout. When initialized, it gets its data context from
 * BindingTree. After the first render it registers with the parent given through SetParent, and it
 * forwards child-loaded notifications to that parent. BuildRenderTree cascades the component to
 * its descendants and builds a root dock panel: a header with an icon list and title, then a
 * property grid above a link list. AddDockItem chains the nested dock items, and AddGridCell
 * places the Caption and Value fragments into grid rows.
 */
namespace PgObjects {
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgAttributeLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context comes back through the out parameter and is stored before the base
            // initialization runs.
            BindingTree.InitLayout(this, out object dataContext);
            this.DataContext = dataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Until this is called, Parent is null, so OnAfterRender and NotifyChildLoaded do nothing.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // link layout with parent after it's initially rendered
            if (firstRender && this.Parent != null)
                this.Parent.SetAttachedLayout((ILayout)this);
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Reports no match for every name and leaves child null.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // The as cast leaves RootPanel null when the child is not a PanelElement, and each
            // call overwrites the previous value, so only the last child added is kept.
            this.RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The parent receives this layout, not the child that loaded, and nothing is sent when
            // no parent has been set.
            if (this.Parent != null)
                this.Parent.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The cascaded value is this component, so descendants in Body and in the dock tree
            // below can receive it by type.
            builder.OpenComponent<CascadingValue<PgAttributeLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<DockPanelElement>(5);
                content.AddAttribute(6, "Id", 942);
                // The root dock holds two items: the header docked Top, and the details passed as
                // next with dock "None" and IsLast set.
                content.AddAttribute(7, "ChildContent", (RenderFragment)(root =>
                    AddDockItem(root, "Top", false, BuildHeader, next => AddDockItem(next, "None", true, BuildDetails, null))));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 943);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Stretch);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "MinHeight", 64D);
            // The header uses the same two-item chain: the icon list docked Left, then the title
            // marked IsLast.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(header =>
                AddDockItem(header, "Left", false, BuildIconList, next => AddDockItem(next, "None", true, BuildTitle, null))));
            builder.CloseComponent();
        }

        private void BuildIconList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ItemsControlElement<object>>(0);
            // The binding is passed as a markup-style string, so each item comes from the
            // IconIdList path of the data context and is shown with the PgAttributeImage template
            // in a horizontal wrapping panel.
            builder.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=IconIdList}");
            builder.AddAttribute(2, "ItemTemplate", "PgAttributeImage");
            builder.AddAttribute(3, "PanelOrientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(4, "PanelWrap", true);
            builder.AddAttribute(5, "Id", 944);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(0);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 945);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Bottom);
            // The title chain puts the fixed "Attribute:" caption on the left and the bound object
            // name last, bottom-aligned within the header.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
                AddDockItem(title, "Left", false, BuildAttributeCaption, next => AddDockItem(next, "None", true, BuildObjectName, null))));
            builder.CloseComponent();
        }

        private void BuildAttributeCaption(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", "Attribute:");
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            builder.AddAttribute(4, "Id", 946);
            builder.CloseComponent();
        }

        private void BuildObjectName(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            builder.AddAttribute(4, "TextWrap", true);
            builder.AddAttribute(5, "Id", 947);
            builder.AddAttribute(6, "Margin", "10,0,0,0");
            builder.CloseComponent();
        }

        private void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 948);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(details =>
                AddDockItem(details, "Top", false, BuildPropertyGrid, next => AddDockItem(next, "None", true, BuildLinkList, null))));
            builder.CloseComponent();
        }

        private void BuildPropertyGrid(RenderTreeBuilder builder)
        {
            // Each visibility string is passed to both the caption and the value of its row, so
            // both cells get the same visibility from the same property.
            string tooltipVisibility = "{Binding Path=Tooltip, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
            string displayTypeVisibility = "{Binding Path=DisplayType, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
            string isHiddenVisibility = "{Binding Path=RawIsHidden, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
            string displayRuleVisibility = "{Binding Path=DisplayRule, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
            string defaultValueVisibility = "{Binding Path=RawDefaultValue, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";

            builder.OpenComponent<GridElement>(0);
            builder.AddAttribute(1, "Id", 949);
            builder.AddAttribute(2, "Margin", "0,10,0,10");
            // Two columns split 1* to 3*, so under star sizing a 400-pixel-wide grid gives 100
            // pixels to captions and 300 to values.
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                columns.OpenComponent<ColumnDefinition>(0);
                columns.AddAttribute(1, "Width", "1*");
                columns.CloseComponent();
                // The second column takes sequence numbers 2 and 3 so it stays distinct from the
                // first column's 0 and 1 within this fragment.
                columns.OpenComponent<ColumnDefinition>(2);
                columns.AddAttribute(3, "Width", "3*");
                columns.CloseComponent();
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
            {
                // The loop makes six Auto-height rows, one for each caption and value pair (rows 0
                // to 5). Each pass emits the same structure, so it reuses the same sequence
                // numbers.
                for (int i = 0; i < 6; i++)
                {
                    rows.OpenComponent<RowDefinition>(0);
                    rows.AddAttribute(1, "Height", "Auto");
                    rows.CloseComponent();
                }
            }));
            builder.AddAttribute(5, "Content", (RenderFragment)(cells =>
            {
                // Cell sequences step by 4 because AddGridCell uses sequence through sequence+3.
                // For example, the Tooltip caption at 8 takes 8 to 11, and the next cell starts at
                // 12. The Label row is the only one without a visibility binding, and its value
                // has no top margin.
                AddGridCell(cells, 0, 0, 0, Caption("Label:", 950, null));
                AddGridCell(cells, 4, 1, 0, Value("{Binding Path=Label}", 951, null, "5,0,0,0"));
                AddGridCell(cells, 8, 0, 1, Caption("Tooltip:", 952, tooltipVisibility));
                AddGridCell(cells, 12, 1, 1, Value("{Binding Path=Tooltip}", 953, tooltipVisibility, "5,10,0,0"));
                AddGridCell(cells, 16, 0, 2, Caption("Display Type:", 954, displayTypeVisibility));
                // The enum value is turned into text by convEnumToText, using the map named in
                // ConverterParameter.
                AddGridCell(cells, 20, 1, 2, Value("{Binding Path=DisplayType, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DisplayTypeTextMap}}", 955, displayTypeVisibility, "5,10,0,0"));
                AddGridCell(cells, 24, 0, 3, Caption("Is Hidden:", 956, isHiddenVisibility));
                // RawIsHidden is shown through convBooleanToObject with the NoYesNull resource,
                // and the row's visibility depends on the same property through convNullToObject.
                AddGridCell(cells, 28, 1, 3, Value("{Binding Path=RawIsHidden, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 957, isHiddenVisibility, "5,10,0,0"));
                AddGridCell(cells, 32, 0, 4, Caption("Display Rule:", 958, displayRuleVisibility));
                AddGridCell(cells, 36, 1, 4, Value("{Binding Path=DisplayRule, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DisplayRuleTextMap}}", 959, displayRuleVisibility, "5,10,0,0"));
                AddGridCell(cells, 40, 0, 5, Caption("Default Value:", 960, defaultValueVisibility));
                AddGridCell(cells, 44, 1, 5, Value("{Binding Path=RawDefaultValue}", 961, defaultValueVisibility, "5,10,0,0"));
            }));
            builder.CloseComponent();
        }

        private void BuildLinkList(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ContentControl>(0);
            // The whole data context is bound as the content, so LinkListTemplate receives the
            // same object as the rest of this layout.
            builder.AddAttribute(1, "ContentBinding", "{Binding}");
            builder.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
            builder.AddAttribute(3, "Id", 962);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps element in a DockPanelContainer inside a DockPanelContent with the given dock. If
        /// next is given, it is rendered inside the same DockPanelContent after the container, so
        /// each two-item chain nests the second item within the first.
        /// </summary>
        private static void AddDockItem(RenderTreeBuilder builder, string dock, bool isLast, RenderFragment element, RenderFragment next)
        {
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<DockPanelContainer>(0);
                // IsLast is added only when it is true; otherwise the attribute is omitted.
                if (isLast)
                    content.AddAttribute(1, "IsLast", true);
                content.AddAttribute(2, "ChildContent", element);
                content.CloseComponent();

                // A null next ends the chain. Every chain in this class passes null for the second
                // item.
                if (next != null)
                    content.AddContent(3, next);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses four consecutive sequence numbers starting at sequence, so callers must space their
        /// calls at least 4 apart to avoid overlapping sequences.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, RenderFragment content)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            builder.AddAttribute(sequence + 2, "Row", row);
            builder.AddAttribute(sequence + 3, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds right-aligned, wrapping caption text. When a visibility binding is given, it also
        /// adds a 10-pixel top margin, matching the "5,10,0,0" margin that Value gets in the same
        /// rows.
        /// </summary>
        private static RenderFragment Caption(string text, int id, string visibilityBinding) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
            builder.AddAttribute(4, "Id", id);
            if (visibilityBinding != null)
            {
                builder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
                builder.AddAttribute(6, "Margin", "0,10,0,0");
            }
            builder.CloseComponent();
        };

        /// <summary>
        /// Unlike Caption, the margin here is always set from the argument, and only the visibility
        /// binding is optional.
        /// </summary>
        private static RenderFragment Value(string textBinding, int id, string visibilityBinding, string margin) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            if (visibilityBinding != null)
                builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(5, "Margin", margin);
            builder.CloseComponent();
        };
    }
}
