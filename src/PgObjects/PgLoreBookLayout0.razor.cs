/*
 * Builds the detail view for a lore book object as a Blazor render tree of WPF-style layout
 * components: a header with icon and name, a two-column property grid, and a link list below it.
 * On initialization it takes its data context from BindingTree, and after the first render it
 * attaches itself to its parent layout. When its child loads, it tells the parent the layout has
 * loaded. The markup comes from static RenderFragment factories chained by DockContent, and every
 * element reads its data through binding strings resolved against the data context.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgLoreBookLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Each of these binding strings is passed to both the label and the value of one grid row,
        /// so the two cells share one visibility rule. The three Category rows all use
        /// CategoryVisibility.
        /// </summary>
        private const string CategoryVisibility = "{Binding Path=Category, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string KeywordVisibility = "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string ClientLocalVisibility = "{Binding Path=RawIsClientLocal, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string VisibilityVisibility = "{Binding Path=Visibility, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";
        private const string TextVisibility = "{Binding Path=Text, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}";

        #region standard methods

        /// <summary>
        /// The data context comes from BindingTree before base initialization runs. This is the
        /// only place DataContext is assigned, because its setter is private.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;

            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Attaching only when firstRender is true hands the parent this layout once, not on every
        /// re-render.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                // Parent stays null unless SetParent was called first, so the null-conditional
                // call skips attaching in that case.
                Parent?.SetAttachedLayout(this);
            }
        }

        #endregion

        #region standard properties

        public ILayoutParent Parent
        {
            get;
            private set;
        }

        public object DataContext
        {
            get;
            private set;
        }

        public PanelElement RootPanel
        {
            get;

            private set;
        }

        #endregion

        #region standard Blazor methods

        /// <summary>
        /// Name lookup is not supported here: it always returns false with a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel. A child that is not a PanelElement leaves RootPanel null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Any child's load is forwarded as the whole layout having loaded, without checking which
        /// child it was.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        #endregion

        #region layout

        /// <summary>
        /// The outer CascadingValue passes this instance down to descendant components. Body is
        /// rendered first, then dock panel 1271 holds the header docked Top and the details panel
        /// as its last child.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgLoreBookLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);

                content.OpenComponent<DockPanelElement>(4);
                content.AddAttribute(5, "Id", 1271);
                content.AddAttribute(6, "ChildContent", DockContent("Top", false, Header(), DockContent("None", true, Details())));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps one child in a DockPanelContent with the given Dock string and a
        /// DockPanelContainer. IsLast is added only when true, so the component default applies
        /// otherwise. The optional following fragment renders inside this DockPanelContent, after
        /// the container, which chains siblings. For example, DockContent("Top", false, Header(),
        /// DockContent("None", true, Details())) yields the header docked Top followed by the
        /// details container marked last. The region at sequence 6 lets the nested fragment reuse
        /// sequence numbers 0 to 6 without clashing with this one's.
        /// </summary>
        private static RenderFragment DockContent(string dock, bool isLast, RenderFragment child, RenderFragment following = null) => builder =>
        {
            builder.OpenComponent<DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(inner =>
            {
                inner.OpenComponent<DockPanelContainer>(3);
                if (isLast)
                {
                    inner.AddAttribute(4, "IsLast", true);
                }
                inner.AddAttribute(5, "ChildContent", child);
                inner.CloseComponent();

                if (following != null)
                {
                    inner.OpenRegion(6);
                    following(inner);
                    inner.CloseRegion();
                }
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// A centered dock panel with a top margin of 10, holding the icon docked Left and the
        /// title filling the rest.
        /// </summary>
        private static RenderFragment Header() => builder =>
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1272);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Center);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", DockContent("Left", false, IconImage(), DockContent("None", true, Title())));
            builder.CloseComponent();
        };

        /// <summary>
        /// A fixed 64 by 64 image, aligned to the top, whose source is ObjectIconId passed through
        /// the id-to-image converter.
        /// </summary>
        private static RenderFragment IconImage() => builder =>
        {
            builder.OpenComponent<Image>(0);
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 1273);
            builder.AddAttribute(3, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Top);
            builder.AddAttribute(4, "Width", 64d);
            builder.AddAttribute(5, "Height", 64d);
            builder.CloseComponent();
        };

        /// <summary>
        /// A vertically centered dock panel that places the fixed caption to the left of the bound
        /// name.
        /// </summary>
        private static RenderFragment Title() => builder =>
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1274);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
            builder.AddAttribute(3, "ChildContent", DockContent("Left", false, TitleCaption(), DockContent("None", true, TitleName())));
            builder.CloseComponent();
        };

        private static RenderFragment TitleCaption() => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", "Lore Book:");
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            builder.AddAttribute(4, "Id", 1275);
            builder.AddAttribute(5, "Margin", "10,0,0,0");
            builder.CloseComponent();
        };

        /// <summary>
        /// The name is bold at size 18 like the caption, but wraps so a long name does not widen
        /// the header.
        /// </summary>
        private static RenderFragment TitleName() => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
            builder.AddAttribute(2, "FontWeight", "Bold");
            builder.AddAttribute(3, "FontSize", 18);
            builder.AddAttribute(4, "TextWrap", true);
            builder.AddAttribute(5, "Id", 1276);
            builder.AddAttribute(6, "Margin", "10,0,0,0");
            builder.CloseComponent();
        };

        /// <summary>
        /// The property grid is docked Top and the link list takes the remaining space as the last
        /// child.
        /// </summary>
        private static RenderFragment Details() => builder =>
        {
            builder.OpenComponent<DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1277);
            builder.AddAttribute(2, "ChildContent", DockContent("Top", false, PropertyGrid(), DockContent("None", true, LinkList())));
            builder.CloseComponent();
        };

        /// <summary>
        /// The grid has two star columns in a 1:3 ratio, so a 400-unit width gives 100 to the
        /// labels and 300 to the values.
        /// </summary>
        private static RenderFragment PropertyGrid() => builder =>
        {
            builder.OpenComponent<GridElement>(0);
            builder.AddAttribute(1, "Id", 1278);
            builder.AddAttribute(2, "Margin", "0,10,0,10");
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                AddColumn(columns, 0, "1*");
                AddColumn(columns, 1, "3*");
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
            {
                // Eight Auto rows, indexed 0 to 7, match the row numbers used by the cells below.
                // Each row sits in a region keyed by i so the inner sequence numbers 0 and 1 can
                // repeat on every iteration.
                for (int i = 0; i < 8; i++)
                {
                    rows.OpenRegion(i);
                    rows.OpenComponent<WpfLayout.Blazor.RowDefinition>(0);
                    rows.AddAttribute(1, "Height", "Auto");
                    rows.CloseComponent();
                    rows.CloseRegion();
                }
            }));
            // Cell sequences run 0 to 14, with labels in column 0 and values in column 1. Row 0
            // has no visibility binding and no top margin. Each later row adds 10 units of top
            // spacing.
            builder.AddAttribute(5, "Content", (RenderFragment)(cells =>
            {
                AddCell(cells, 0, 0, 0, Label("Location Hint:", 1279, null, null));
                AddCell(cells, 1, 1, 0, Value<TextBlock>("{Binding Path=LocationHint}", 1280, null, "5,0,0,0"));

                AddCell(cells, 2, 0, 1, Label("Category Title:", 1281, CategoryVisibility, "0,10,0,0"));
                AddCell(cells, 3, 1, 1, Value<TextBlock>("{Binding Path=Category.Title}", 1282, CategoryVisibility, "5,10,0,0"));

                AddCell(cells, 4, 0, 2, Label("Category SubTitle:", 1283, CategoryVisibility, "0,10,0,0"));
                AddCell(cells, 5, 1, 2, Value<TextBlock>("{Binding Path=Category.SubTitle}", 1284, CategoryVisibility, "5,10,0,0"));

                AddCell(cells, 6, 0, 3, Label("Category SortTitle:", 1285, CategoryVisibility, "0,10,0,0"));
                AddCell(cells, 7, 1, 3, Value<TextBlock>("{Binding Path=Category.SortTitle}", 1286, CategoryVisibility, "5,10,0,0"));

                AddCell(cells, 8, 0, 4, Label("Keywords:", 1287, KeywordVisibility, "0,10,0,0"));
                // The keyword list is shown as text through the enum-to-text converter, using the
                // keyword text map as its parameter.
                AddCell(cells, 9, 1, 4, Value<TextBlock>("{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.LoreBookKeywordTextMap}}", 1288, KeywordVisibility, "5,10,0,0"));

                AddCell(cells, 10, 0, 5, Label("Is Client Local:", 1289, ClientLocalVisibility, "0,10,0,0"));
                // RawIsClientLocal goes through a boolean converter with the NoYesNull resource,
                // so the value cell maps each of its three states to an object.
                AddCell(cells, 11, 1, 5, Value<TextBlock>("{Binding Path=RawIsClientLocal, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}", 1290, ClientLocalVisibility, "5,10,0,0"));

                AddCell(cells, 12, 0, 6, Label("Visibility:", 1291, VisibilityVisibility, "0,10,0,0"));
                AddCell(cells, 13, 1, 6, Value<TextBlock>("{Binding Path=Visibility, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.LoreBookVisibilityTextMap}}", 1292, VisibilityVisibility, "5,10,0,0"));

                // Row 7 has no label: the Text value is the only cell, in column 1, rendered by
                // HtmlTextBlock instead of TextBlock.
                AddCell(cells, 14, 1, 7, Value<HtmlTextBlock>("{Binding Path=Text}", 1293, TextVisibility, "5,10,0,0"));
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// The region keyed by sequence lets the fixed inner sequence numbers repeat for each
        /// column added.
        /// </summary>
        private static void AddColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The region lets every cell use the same inner sequence numbers 0 to 3 while the caller
        /// gives each cell a distinct outer sequence.
        /// </summary>
        private static void AddCell(RenderTreeBuilder builder, int sequence, int column, int row, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Labels are right-aligned and wrap, so they sit against their value column. A null
        /// visibility binding or margin skips that attribute, leaving the component default in
        /// place.
        /// </summary>
        private static RenderFragment Label(string text, int id, string visibilityBinding, string margin) => builder =>
        {
            builder.OpenComponent<TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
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
        /// The component type is generic so the same cell shape serves both TextBlock and
        /// HtmlTextBlock. Visibility is optional, but Margin is added unconditionally, and every
        /// caller here passes one.
        /// </summary>
        private static RenderFragment Value<TComponent>(string textBinding, int id, string visibilityBinding, string margin)
            where TComponent : Microsoft.AspNetCore.Components.IComponent => builder =>
        {
            builder.OpenComponent<TComponent>(0);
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

        /// <summary>
        /// The content is bound to the whole data context and rendered through the template named
        /// LinkListTemplate.
        /// </summary>
        private static RenderFragment LinkList() => builder =>
        {
            builder.OpenComponent<ContentControl>(0);
            builder.AddAttribute(1, "ContentBinding", "{Binding}");
            builder.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
            builder.AddAttribute(3, "Id", 1294);
            builder.CloseComponent();
        };

        #endregion
    }
}
