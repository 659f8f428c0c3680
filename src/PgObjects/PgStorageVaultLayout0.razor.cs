/*
 * Renders the detail view for a storage vault object as a Blazor layout that builds WPF-style
 * elements from binding strings. OnInitialized gets the data context from BindingTree.InitLayout,
 * and BuildRenderTree cascades the component itself to its descendants. The tree has a header
 * (icon, fixed caption and bound name) docked above a details area. The details area holds a
 * two-column property grid and a link list bound to the whole data context. OnAfterRender attaches
 * the layout to its parent on the first render, and NotifyChildLoaded reports loading to the same
 * parent. Static helpers return RenderFragments that wrap each element in a dock or grid
 * container, so the drawing methods only nest those calls.
 */
using System;
using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using ContentControl = System.Windows.Controls.ContentControl;
using DockPanelElement = System.Windows.Controls.DockPanelElement;
using FrameworkElement = System.Windows.FrameworkElement;
using GridElement = System.Windows.Controls.GridElement;
using GridViewColumn = System.Windows.Controls.GridViewColumn;
using Hyperlink = System.Windows.Documents.Hyperlink;
using Image = System.Windows.Controls.Image;
using PopupButton = CustomControls.PopupButton;
using TextBlock = System.Windows.Controls.TextBlock;

namespace PgObjects
{
    /// <summary>
    /// Sits between two levels: it is the child of an ILayoutParent given through SetParent, and
    /// the parent of the single root panel that reaches it through AddChild.
    /// </summary>
    public class PgStorageVaultLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Blazor runs OnInitialized before the first BuildRenderTree, so DataContext is assigned
        /// before any element is created.
        /// </summary>
        protected override void OnInitialized()
        {
            object e;
            BindingTree.InitLayout(this, out e);
            DataContext = e;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent stays null until this is called. The null-conditional calls in OnAfterRender and
        /// NotifyChildLoaded then do nothing, so an unattached layout renders without failing.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The layout is attached only on the first render. Later re-renders do not call
        /// SetAttachedLayout again.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Written only by AddChild, and each call overwrites the previous value.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Performs no lookup: for every name it sets child to null and returns false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The as-cast leaves RootPanel null when the child is not a PanelElement, and each call
        /// replaces the previous value.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Ignores which child loaded and forwards this layout to the parent once per call.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// The CascadingValue wraps everything, so any descendant that takes a cascading
        /// PgStorageVaultLayout0 receives this instance. The layout's Body is emitted before the
        /// dock panel.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgStorageVaultLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<DockPanelElement>(5);
                content.AddAttribute(6, "Id", 3267);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(items =>
                {
                    // Dock items are emitted in call order. The header is docked to the top first,
                    // and the details item is the only one flagged IsLast.
                    DockItem("Top", false, Header)(items);
                    DockItem("None", true, Details)(items);
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Centred horizontally with a 10-unit top margin. The icon is docked left, and the title
        /// is the last item.
        /// </summary>
        private static void Header(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 3268);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                DockItem("Left", false, Icon)(items);
                DockItem("None", true, Title)(items);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The image source comes from ObjectIconId through the converter named in the binding. The
        /// size is fixed at 64 by 64 and aligned to the top.
        /// </summary>
        private static void Icon(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Image>(0);
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 3269);
            builder.AddAttribute(3, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(4, "Width", 64d);
            builder.AddAttribute(5, "Height", 64d);
            builder.CloseComponent();
        }

        /// <summary>
        /// Pairs the fixed "Storage Vault:" caption with the bound ObjectName. Both use bold size
        /// 18, and only the name wraps.
        /// </summary>
        private static void Title(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 3270);
            builder.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Center);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(items =>
            {
                DockItem("Left", false, title =>
                {
                    title.OpenComponent<TextBlock>(0);
                    title.AddAttribute(1, "Text", "Storage Vault:");
                    title.AddAttribute(2, "FontWeight", "Bold");
                    title.AddAttribute(3, "FontSize", 18);
                    title.AddAttribute(4, "Id", 3271);
                    title.AddAttribute(5, "Margin", "10,0,0,0");
                    title.CloseComponent();
                })(items);
                DockItem("None", true, name =>
                {
                    name.OpenComponent<TextBlock>(0);
                    name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                    name.AddAttribute(2, "FontWeight", "Bold");
                    name.AddAttribute(3, "FontSize", 18);
                    name.AddAttribute(4, "TextWrap", true);
                    name.AddAttribute(5, "Id", 3272);
                    name.AddAttribute(6, "Margin", "10,0,0,0");
                    name.CloseComponent();
                })(items);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The property grid is docked to the top. A ContentControl marked as the last item follows
        /// it and is rendered with LinkListTemplate.
        /// </summary>
        private static void Details(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 3273);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(items =>
            {
                DockItem("Top", false, PropertyGrid)(items);
                DockItem("None", true, links =>
                {
                    links.OpenComponent<ContentControl>(0);
                    // A binding with no path targets the data context itself, so the template
                    // receives the whole vault object rather than one property.
                    links.AddAttribute(1, "ContentBinding", "{Binding}");
                    links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
                    links.AddAttribute(3, "Id", 3297);
                    links.CloseComponent();
                })(items);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Grid of label/value pairs. Column 0 holds right-aligned labels, and column 1 holds the
        /// values.
        /// </summary>
        private static void PropertyGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridElement>(0);
            builder.AddAttribute(1, "Id", 3274);
            builder.AddAttribute(2, "Margin", "10,10,0,10");
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                // The two star widths split the grid 1:3; for example, 400 units of width give 100
                // to labels and 300 to values. Reusing sequence number 0 inside the loop is the
                // usual Blazor pattern for looped content.
                foreach (string width in new[] { "1*", "3*" })
                {
                    columns.OpenComponent<ColumnDefinition>(0);
                    columns.AddAttribute(1, "Width", width);
                    columns.CloseComponent();
                }
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
            {
                // Twelve Auto rows cover indices 0 to 11, which matches the highest row used
                // below, 11. Row 2 receives no cell.
                for (int i = 0; i < 12; i++)
                {
                    rows.OpenComponent<RowDefinition>(0);
                    rows.AddAttribute(1, "Height", "Auto");
                    rows.CloseComponent();
                }
            }));
            builder.AddAttribute(5, "Content", (RenderFragment)(cells =>
            {
                // Each visibility binding string is built once and passed to both the label and
                // the value, so the pair shares one condition.
                string numSlotsVisibility = CollapsedWhen("RawNumSlots", "convZeroToObject");
                Cell(0, 0, Label("Number of Slots:", true, 3275, numSlotsVisibility, "0,0,0,10"))(cells);
                Cell(1, 0, Value("{Binding Path=RawNumSlots}", 3276, numSlotsVisibility))(cells);

                string levelsVisibility = CollapsedWhen("Levels", "convNullToObject");
                Cell(0, 1, Label("Slots:", true, 3277, levelsVisibility, "0,3,0,10"))(cells);
                // The explicit list width of 230 equals the Favor column width of 120 plus the
                // fixed Slots column width of 100 that LevelList adds, with 10 left over.
                Cell(1, 1, LevelList("{Binding Path=Levels.LevelTable}", 3278, levelsVisibility, 230d, "Favor", 120d, "FavorCellTemplate", "FavorSlotCellTemplate"))(cells);

                string slotAttributeVisibility = CollapsedWhen("SlotAttribute_Key", "convNullToObject");
                Cell(0, 3, Label("Slot Attribute:", false, 3279, slotAttributeVisibility, "0,0,0,10"))(cells);
                // Both the command parameter and the displayed text start from SlotAttribute_Key
                // with AttributeObjects as converter parameter. They differ only in the converter
                // and in the text binding being OneWay.
                Cell(1, 3, link =>
                {
                    link.OpenComponent<Hyperlink>(0);
                    link.AddAttribute(1, "Command", "NavigateLinkCommand");
                    link.AddAttribute(2, "CommandParameterBinding", "{Binding Path=SlotAttribute_Key, Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
                    link.AddAttribute(3, "TextBinding", "{Binding Path=SlotAttribute_Key, Converter=convKeyToObjectName, ConverterParameter=AttributeObjects, Mode=OneWay}");
                    link.AddAttribute(4, "NavigateUri", "unused");
                    link.AddAttribute(5, "TextWrap", true);
                    link.AddAttribute(6, "Id", 3280);
                    link.AddAttribute(7, "VisibilityBinding", slotAttributeVisibility);
                    link.AddAttribute(8, "Margin", "5,0,0,10");
                    link.CloseComponent();
                })(cells);

                string descriptionVisibility = CollapsedWhen("RequirementDescription", "convZeroToObject");
                Cell(0, 4, Label("Requirement Description:", true, 3281, descriptionVisibility, "0,0,0,10"))(cells);
                Cell(1, 4, Value("{Binding Path=RequirementDescription}", 3282, descriptionVisibility))(cells);

                string keywordsVisibility = CollapsedWhen("RequiredItemKeywordList", "convZeroToObject");
                Cell(0, 5, Label("Required Item Keywords:", true, 3283, keywordsVisibility, "0,0,0,10"))(cells);
                // The button header shows RequiredItemKeywordList converted to text with
                // ItemKeywordTextMap. RequiredItemKeywordPopupTemplate renders the popup body.
                Cell(1, 5, popup =>
                {
                    popup.OpenComponent<PopupButton>(0);
                    popup.AddAttribute(1, "HeaderBinding", "{Binding Path=RequiredItemKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                    popup.AddAttribute(2, "Content", "{Binding}");
                    popup.AddAttribute(3, "ContentTemplate", "RequiredItemKeywordPopupTemplate");
                    popup.AddAttribute(4, "ButtonAlignment", "Right");
                    popup.AddAttribute(5, "Id", 3284);
                    popup.AddAttribute(6, "VisibilityBinding", keywordsVisibility);
                    popup.AddAttribute(7, "Margin", "5,0,0,10");
                    popup.AddAttribute(8, "ChildContent", (RenderFragment)(parts =>
                    {
                        // A ButtonPart followed by a PopupPart, with sequence numbers 0 and 1, are
                        // the two children the popup button receives.
                        parts.OpenComponent<ButtonPart>(0);
                        parts.CloseComponent();
                        parts.OpenComponent<PopupPart>(1);
                        parts.CloseComponent();
                    }));
                    popup.CloseComponent();
                })(cells);

                string requirementVisibility = CollapsedWhen("Requirement", "convNullToObject");
                Cell(0, 6, Label("Requirement:", true, 3285, requirementVisibility, "0,0,0,10"))(cells);
                Cell(1, 6, BoundContent("{Binding Path=Requirement}", 3286, requirementVisibility))(cells);

                // Grouping and Area both convert through MapAreaNameTextMap.
                string groupingVisibility = CollapsedWhen("Grouping", "convZeroToObject");
                Cell(0, 7, Label("Grouping:", true, 3287, groupingVisibility, "0,0,0,10"))(cells);
                Cell(1, 7, Value("{Binding Path=Grouping, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", 3288, groupingVisibility))(cells);

                string areaVisibility = CollapsedWhen("Area", "convZeroToObject");
                Cell(0, 8, Label("Area:", true, 3289, areaVisibility, "0,0,0,10"))(cells);
                Cell(1, 8, Value("{Binding Path=Area, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MapAreaNameTextMap}}", 3290, areaVisibility))(cells);

                // The value goes through convBooleanToObject with the NoYesNull resource.
                // Visibility uses a different converter, convNullToObject, on the same path.
                string hasNpcVisibility = CollapsedWhen("RawHasAssociatedNpc", "convNullToObject");
                Cell(0, 9, Label("Has Associated Npc:", true, 3291, hasNpcVisibility, "0,0,0,10"))(cells);
                Cell(1, 9, Value("{Binding Path=RawHasAssociatedNpc, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 3292, hasNpcVisibility))(cells);

                string npcVisibility = CollapsedWhen("AssociatedNpc", "convNullToObject");
                Cell(0, 10, Label("Associated Npc:", true, 3293, npcVisibility, "0,0,0,10"))(cells);
                Cell(1, 10, BoundContent("{Binding Path=AssociatedNpc}", 3294, npcVisibility))(cells);

                // Passing null for the width leaves the event level list without a Width
                // attribute. Its Level column is 260 wide next to the 100-wide Slots column.
                string eventLevelsVisibility = CollapsedWhen("EventLevels", "convNullToObject");
                Cell(0, 11, Label("Event Levels:", false, 3295, eventLevelsVisibility, "0,3,0,10"))(cells);
                Cell(1, 11, LevelList("{Binding Path=EventLevels.EventTable}", 3296, eventLevelsVisibility, null, "Level", 260d, "EventLevelCellTemplate", "EventLevelSlotCellTemplate"))(cells);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Concatenates the pieces verbatim, without escaping. For example, CollapsedWhen("Area",
        /// "convZeroToObject") gives "{Binding Path=Area, Converter=convZeroToObject,
        /// ConverterParameter={StaticResource CollapsedVisible}}".
        /// </summary>
        private static string CollapsedWhen(string path, string converter)
        {
            return "{Binding Path=" + path + ", Converter=" + converter + ", ConverterParameter={StaticResource CollapsedVisible}}";
        }

        /// <summary>
        /// Returns a fragment that nests element inside a DockPanelContainer inside a
        /// DockPanelContent carrying the dock side. The element is not rendered until the returned
        /// fragment is invoked with a builder.
        /// </summary>
        private static RenderFragment DockItem(string dock, bool isLast, RenderFragment element) => builder =>
        {
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<DockPanelContainer>(3);
                // IsLast is written only when true. Its sequence number 4 is fixed whether or not
                // it is emitted, so the diff stays aligned across renders.
                if (isLast)
                    container.AddAttribute(4, "IsLast", true);
                container.AddAttribute(5, "ChildContent", element);
                container.CloseComponent();
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// The column comes before the row in the argument order, so Cell(1, 4, ...) places the
        /// element in column 1, row 4.
        /// </summary>
        private static RenderFragment Cell(int column, int row, RenderFragment element) => builder =>
        {
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", element);
            builder.CloseComponent();
        };

        /// <summary>
        /// Labels are always right-aligned against the value column. TextWrap is emitted only when
        /// wrap is true; the Slot Attribute and Event Levels labels pass false.
        /// </summary>
        private static RenderFragment Label(string text, bool wrap, int id, string visibility, string margin) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            if (wrap)
                builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", TextAlignment.Right);
            builder.AddAttribute(4, "Id", id);
            builder.AddAttribute(5, "VisibilityBinding", visibility);
            builder.AddAttribute(6, "Margin", margin);
            builder.CloseComponent();
        };

        /// <summary>
        /// Values always wrap. Their margin is 5 on the left and 10 below, and the 10 matches the
        /// bottom margin most labels use, so paired rows line up.
        /// </summary>
        private static RenderFragment Value(string binding, int id, string visibility) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", binding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            builder.AddAttribute(4, "VisibilityBinding", visibility);
            builder.AddAttribute(5, "Margin", "5,0,0,10");
            builder.CloseComponent();
        };

        /// <summary>
        /// A ContentControl given only a bound content and no template, used for the Requirement
        /// and AssociatedNpc objects.
        /// </summary>
        private static RenderFragment BoundContent(string binding, int id, string visibility) => builder =>
        {
            builder.OpenComponent<ContentControl>(0);
            builder.AddAttribute(1, "ContentBinding", binding);
            builder.AddAttribute(2, "Id", id);
            builder.AddAttribute(3, "VisibilityBinding", visibility);
            builder.AddAttribute(4, "Margin", "5,0,0,10");
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds a non-selectable, left-aligned list with two columns. The first column's header,
        /// width and cell template come from the arguments. The second is always a 100-wide "Slots"
        /// column using slotTemplate.
        /// </summary>
        private static RenderFragment LevelList(string itemsBinding, int id, string visibility, double? width, string firstHeader, double firstWidth, string firstTemplate, string slotTemplate) => builder =>
        {
            builder.OpenComponent<System.Windows.Controls.ListViewElement<object>>(0);
            builder.AddAttribute(1, "ItemsSourceBinding", itemsBinding);
            builder.AddAttribute(2, "IsSelectable", false);
            builder.AddAttribute(3, "Id", id);
            builder.AddAttribute(4, "VisibilityBinding", visibility);
            builder.AddAttribute(5, "HorizontalAlignment", HorizontalAlignment.Left);
            builder.AddAttribute(6, "Margin", "5,0,0,10");
            // Width is added only when a value is given. Otherwise the list keeps whatever width
            // the element itself uses.
            if (width.HasValue)
                builder.AddAttribute(7, "Width", width.Value);
            builder.AddAttribute(8, "GridViewColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<GridViewColumn>(0);
                columns.AddAttribute(1, "Header", firstHeader);
                columns.AddAttribute(2, "Width", firstWidth);
                columns.AddAttribute(3, "CellTemplate", firstTemplate);
                columns.CloseComponent();
                columns.OpenComponent<GridViewColumn>(4);
                columns.AddAttribute(5, "Header", "Slots");
                columns.AddAttribute(6, "Width", 100d);
                columns.AddAttribute(7, "CellTemplate", slotTemplate);
                columns.CloseComponent();
            }));
            // The list's Content is a single ListViewContent element. The rows come from
            // ItemsSourceBinding rather than being emitted here.
            builder.AddAttribute(9, "Content", (RenderFragment)(content =>
            {
                content.OpenComponent<ListViewContent<object>>(0);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        };
    }
}
