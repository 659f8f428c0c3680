/*
 * Builds a Blazor layout that describes a directed goal as a tree of WPF-style elements: a header
 * with an icon and a bound name, a two-column grid of captioned fields, and a templated link list
 * below it. OnInitialized gets the data context from BindingTree.InitLayout. After the first
 * render, the component attaches itself to its parent through SetAttachedLayout. When a child
 * reports it has loaded, that is passed on to the parent as NotifyLayoutLoaded. BuildRenderTree
 * cascades the component to its descendants and nests the static fragment builders. AddDockedItem
 * and AddGridCell wrap each piece in a dock slot or grid cell inside its own render-tree region.
 */
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using PgObjects;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Automation;
using System.Windows.Ink;
namespace PgObjects
{
    using WpfLayout.Blazor;
    using WpfLayout.Blazor.Attributes;
    using WpfLayout.Blazor.BindingConverters;
    using WpfLayout.Blazor.BindingCore;
    using WpfLayout.Blazor.BindingsGenerated;
#nullable disable
    /// <summary>
    /// Acts both as the layout and as the parent that receives its root element, so its child
    /// reports back through AddChild and NotifyChildLoaded.
    /// </summary>
    public class PgDirectedGoalLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dataContext;
            // InitLayout supplies the data context, which is stored before the base initialization
            // runs. Because the property is declared with new, code that holds the base type
            // reaches the inherited DataContext, not this one.
            BindingTree.InitLayout(this, out dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }
        /// <inheritdoc/>
        public void SetParent(ILayoutParent parent)
        {
            // The parent is only stored here, with no null check. OnAfterRender and
            // NotifyChildLoaded use null-conditional calls, so with no parent both notifications
            // are skipped.
            Parent = parent;
        }
        /// <inheritdoc/>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Limiting this to the first render keeps later re-renders from attaching the layout
            // to its parent again.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        /// <inheritdoc/>
        public ILayoutParent Parent { get; private set; } = null;
        /// <inheritdoc/>
        public new object DataContext { get; private set; } = null;
        /// <inheritdoc/>
        public PanelElement RootPanel { get; private set; } = null;
        /// <inheritdoc/>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            // Returns no match and a null child whatever name is asked for.
            child = null;
            return false;
        }
        /// <inheritdoc/>
        public void AddChild(FrameworkElement child)
        {
            // The as cast leaves RootPanel null for a child that is not a PanelElement. Each call
            // replaces the panel stored by the previous call.
            RootPanel = child as PanelElement;
        }
        /// <inheritdoc/>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is not examined; each call forwards one NotifyLayoutLoaded for
            // this layout.
            Parent?.NotifyLayoutLoaded(this);
        }
        /// <inheritdoc/>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Descendants can receive this instance as a cascading value of type
            // PgDirectedGoalLayout1.
            builder.OpenComponent<CascadingValue<PgDirectedGoalLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body renders first, then a markup line break, then the outer dock panel that
                // holds the goal view.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<DockPanelElement>(5);
                // Each element in this tree has a distinct fixed Id, running from 984 through 1004
                // with none skipped.
                content.AddAttribute(6, "Id", 984);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(page =>
                {
                    // The header is docked at the top. The details panel is the last item, so only
                    // it is passed IsLast as true.
                    AddDockedItem(page, 8, "Top", false, BuildHeader);
                    AddDockedItem(page, 9, "None", true, BuildDetails);
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// OpenRegion(sequence) gives the inner sequence numbers 0 to 2 their own scope, which lets
        /// every call reuse them. Callers must still pass a distinct sequence per call site, for
        /// example 8 and 9 in BuildRenderTree or 5 and 6 in BuildHeader.
        /// </summary>
        private static void AddDockedItem(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(dockContent =>
            {
                dockContent.OpenComponent<DockPanelContainer>(0);
                // When isLast is false the IsLast attribute is left out entirely, so
                // DockPanelContainer keeps whatever default it has. Sequence 2 still follows,
                // since sequence numbers only need to increase.
                if (isLast)
                {
                    dockContent.AddAttribute(1, "IsLast", true);
                }
                dockContent.AddAttribute(2, "ChildContent", content);
                dockContent.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private static void BuildHeader(RenderTreeBuilder builder)
        {
            // The header panel is aligned right with a 10-unit top margin. It docks the icon on
            // the left, and the title takes the last slot.
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 985);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Right);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
            {
                AddDockedItem(header, 5, "Left", false, BuildIcon);
                AddDockedItem(header, 6, "None", true, BuildTitle);
            }));
            builder.CloseComponent();
        }

        private static void BuildIcon(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Image>(0);
            // The image source comes from the ObjectIconId path, passed through the
            // convIdToImageSource converter named in the binding string.
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 986);
            builder.AddAttribute(3, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
            // The icon is fixed at 64 by 64, vertically centred against the title.
            builder.AddAttribute(4, "Width", 64d);
            builder.AddAttribute(5, "Height", 64d);
            builder.CloseComponent();
        }

        private static void BuildTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 987);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Bottom);
            // The title is a fixed "Goal:" caption docked left, followed by the ObjectName binding
            // in the last slot. Both are bold at size 18 with a 10-unit left margin, and only the
            // name wraps.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
            {
                AddDockedItem(title, 4, "Left", false, caption =>
                {
                    caption.OpenComponent<TextBlock>(0);
                    caption.AddAttribute(1, "Text", "Goal:");
                    caption.AddAttribute(2, "FontWeight", "Bold");
                    caption.AddAttribute(3, "FontSize", 18);
                    caption.AddAttribute(4, "Id", 988);
                    caption.AddAttribute(5, "Margin", "10,0,0,0");
                    caption.CloseComponent();
                });
                AddDockedItem(title, 5, "None", true, name =>
                {
                    name.OpenComponent<TextBlock>(0);
                    name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                    name.AddAttribute(2, "FontWeight", "Bold");
                    name.AddAttribute(3, "FontSize", 18);
                    name.AddAttribute(4, "TextWrap", true);
                    name.AddAttribute(5, "Id", 989);
                    name.AddAttribute(6, "Margin", "10,0,0,0");
                    name.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 990);
            // The field grid is docked at the top. Below it, a ContentControl binds to the whole
            // data context through "{Binding}" and renders it with LinkListTemplate.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(details =>
            {
                AddDockedItem(details, 3, "Top", false, BuildGrid);
                AddDockedItem(details, 4, "None", true, links =>
                {
                    links.OpenComponent<ContentControl>(0);
                    links.AddAttribute(1, "ContentBinding", "{Binding}");
                    links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
                    links.AddAttribute(3, "Id", 1004);
                    links.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridElement>(0);
            builder.AddAttribute(1, "Id", 991);
            builder.AddAttribute(2, "Margin", "0,10,0,10");
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                // The widths 1* and 3* split the grid so the caption column takes one quarter and
                // the value column three quarters. Sequence 0 is reused on each pass, which the
                // builder allows within a loop.
                foreach (string width in new[] { "1*", "3*" })
                {
                    columns.OpenComponent<ColumnDefinition>(0);
                    columns.AddAttribute(1, "Width", width);
                    columns.CloseComponent();
                }
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
            {
                // Six auto-height rows, one per caption and value pair placed below with row
                // indexes 0 through 5.
                for (int i = 0; i < 6; i++)
                {
                    rows.OpenComponent<RowDefinition>(0);
                    rows.AddAttribute(1, "Height", "Auto");
                    rows.CloseComponent();
                }
            }));
            builder.AddAttribute(5, "Content", (RenderFragment)(cells =>
            {
                // Cells use sequences 0 to 11, with captions in column 0 and values in column 1.
                // Rows 0 and 1 carry no visibility binding. In each of rows 2 to 5, the caption
                // and its value use the identical VisibilityBinding string, so both cells in a row
                // share one visibility result.
                AddGridCell(cells, 0, 0, 0, Caption(992, "Label:", null, null));
                AddGridCell(cells, 1, 1, 0, ValueText(993, "{Binding Path=Label}", null, "5,0,0,0"));
                AddGridCell(cells, 2, 0, 1, Caption(994, "Zone:", null, "0,10,0,0"));
                AddGridCell(cells, 3, 1, 1, ValueText(995, "{Binding Path=Zone}", null, "5,10,0,0"));
                AddGridCell(cells, 4, 0, 2, Caption(996, "Category Gate:", "{Binding Path=CategoryGate_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}", "0,10,0,0"));
                // Both the command parameter and the displayed text come from CategoryGate_Key
                // with the parameter DirectedGoalObjects, through different converters.
                // NavigateLinkCommand therefore receives the converted key, not the text.
                AddGridCell(cells, 5, 1, 2, link =>
                {
                    link.OpenComponent<Hyperlink>(0);
                    link.AddAttribute(1, "Command", "NavigateLinkCommand");
                    link.AddAttribute(2, "CommandParameterBinding", "{Binding Path=CategoryGate_Key, Converter=convKeyToObject, ConverterParameter=DirectedGoalObjects}");
                    link.AddAttribute(3, "TextBinding", "{Binding Path=CategoryGate_Key, Converter=convKeyToObjectName, ConverterParameter=DirectedGoalObjects, Mode=OneWay}");
                    link.AddAttribute(4, "NavigateUri", "unused");
                    link.AddAttribute(5, "TextWrap", true);
                    link.AddAttribute(6, "Id", 997);
                    link.AddAttribute(7, "VisibilityBinding", "{Binding Path=CategoryGate_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    link.AddAttribute(8, "Margin", "5,10,0,0");
                    link.CloseComponent();
                });
                AddGridCell(cells, 6, 0, 3, Caption(998, "Large Hint:", "{Binding Path=LargeHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", "0,10,0,0"));
                AddGridCell(cells, 7, 1, 3, ValueText(999, "{Binding Path=LargeHint}", "{Binding Path=LargeHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", "5,10,0,0"));
                AddGridCell(cells, 8, 0, 4, Caption(1000, "Small Hint:", "{Binding Path=SmallHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", "0,10,0,0"));
                AddGridCell(cells, 9, 1, 4, ValueText(1001, "{Binding Path=SmallHint}", "{Binding Path=SmallHint, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", "5,10,0,0"));
                AddGridCell(cells, 10, 0, 5, Caption(1002, "For Race(s):", "{Binding Path=ForRaceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", "0,10,0,0"));
                AddGridCell(cells, 11, 1, 5, ValueText(1003, "{Binding Path=ForRaceList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RaceTextMap}}", "{Binding Path=ForRaceList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}", "5,10,0,0"));
            }));
            builder.CloseComponent();
        }

        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, RenderFragment content)
        {
            // Uses the same region pattern as AddDockedItem, so each cell's inner sequences 0 to 3
            // are scoped under the caller's sequence number.
            builder.OpenRegion(sequence);
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a deferred fragment for a fixed, wrapped, justified caption. A null
        /// visibilityBinding or margin omits that attribute, so the "Label:" caption in row 0 gets
        /// no Margin at all.
        /// </summary>
        private static RenderFragment Caption(int id, string text, string visibilityBinding, string margin) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Justify);
            builder.AddAttribute(4, "Id", id);
            if (visibilityBinding != null)
            {
                builder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
            }
            if (margin != null)
            {
                builder.AddAttribute(6, "Margin", margin);
            }
            builder.CloseComponent();
        };

        /// <summary>
        /// Returns a deferred fragment for a wrapped text bound through textBinding.
        /// VisibilityBinding is added only when it is not null. Margin is always added, and every
        /// call shown passes a non-null margin.
        /// </summary>
        private static RenderFragment ValueText(int id, string textBinding, string visibilityBinding, string margin) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            if (visibilityBinding != null)
            {
                builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            }
            builder.AddAttribute(5, "Margin", margin);
            builder.CloseComponent();
        };
    }
}
