/*
 * Builds, in code, the component tree for an effect details view as a Blazor layout: a header with
 * an icon, a bold "Effect:" caption and the bound object name, then a two-column grid of label and
 * value rows and a link list. OnInitialized takes the data context from BindingTree.InitLayout.
 * After the first render the layout attaches itself to its parent, and it reports itself loaded
 * when a child reports loading. Grid rows come from the DetailRows table after a fixed Description
 * row. The helpers AddDocked, AddGridCell and AddDefinition wrap each child in its own region, so
 * sequence numbers inside each helper can restart at zero.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    public class PgEffectLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <summary>
        /// Each entry holds the label text, the binding string for the value text, and a binding
        /// string that controls the visibility of both cells. Entry i lands in grid row i + 1 with
        /// label Id 1031 + 2i and value Id 1032 + 2i. For example, "Duration:" at index 2 goes to
        /// row 3 with Ids 1035 and 1036. The eight entries use Ids 1031 through 1046.
        /// </summary>
        private static readonly (string Label, string Value, string Visibility)[] DetailRows = new[]
        {
            ("Ability Keywords:",
             "{Binding Path=AbilityKeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}",
             "{Binding Path=AbilityKeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Keywords:",
             "{Binding Path=KeywordList, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}",
             "{Binding Path=KeywordList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Duration:",
             "{Binding Path=RawDuration}",
             "{Binding Path=RawDuration, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Stacking Priority:",
             "{Binding Path=RawStackingPriority}",
             "{Binding Path=RawStackingPriority, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Stacking Type:",
             "{Binding Path=StackingType, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectStackingTypeTextMap}}",
             "{Binding Path=StackingType, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Particle:",
             "{Binding Path=Particle, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectParticleTextMap}}",
             "{Binding Path=Particle, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Spew Text:",
             "{Binding Path=SpewText}",
             "{Binding Path=SpewText, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
            ("Display Mode:",
             "{Binding Path=DisplayMode, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectDisplayModeTextMap}}",
             "{Binding Path=DisplayMode, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
        };

        protected override void OnInitialized()
        {
            // The data context comes from the binding tree before base initialization runs, so it
            // is already set when the base class continues.
            WpfLayout.Blazor.BindingTree.InitLayout(this, out object layoutDataContext);
            DataContext = layoutDataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// The stored parent is used later by OnAfterRender and NotifyChildLoaded. Both tolerate it
        /// being unset.
        /// </summary>
        public void SetParent(WpfLayout.Blazor.ILayoutParent parent) { Parent = parent; }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching happens only on the first render, so later re-renders don't attach the
            // layout again.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }

        public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public WpfLayout.Blazor.PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Always reports that no child was found and returns a null child, whatever name is
        /// passed.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call replaces the previous root. A child that isn't a PanelElement leaves
            // RootPanel null.
            RootPanel = child as WpfLayout.Blazor.PanelElement;
        }

        /// <summary>
        /// A load from any child is forwarded as the whole layout having loaded.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) { Parent?.NotifyLayoutLoaded(this); }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascades this component as a value so nested components can locate the layout.
            builder.OpenComponent<CascadingValue<PgEffectLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is emitted before the outer dock panel, at sequence 3.
                content.AddContent(3, Body);
                content.OpenComponent<System.Windows.Controls.DockPanelElement>(4);
                content.AddAttribute(5, "Id", 1021);
                content.AddAttribute(6, "ChildContent", (RenderFragment)(root =>
                {
                    // The header docks to the top. The details are marked as the last child, so
                    // they take the remaining space.
                    AddDocked(root, 0, "Top", false, BuildHeader);
                    AddDocked(root, 1, "None", true, BuildDetails);
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The region is keyed by index, so the fixed sequence numbers 0 to 5 used inside don't
        /// clash between sibling calls.
        /// </summary>
        private static void AddDocked(RenderTreeBuilder builder, int index, string dock, bool isLast, RenderFragment childContent)
        {
            builder.OpenRegion(index);
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(0);
            builder.AddAttribute(1, "Dock", dock);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(3);
                // IsLast is only added when true; for other children the attribute is absent
                // rather than false.
                if (isLast)
                    container.AddAttribute(4, "IsLast", true);
                container.AddAttribute(5, "ChildContent", childContent);
                container.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// A right-aligned dock panel with the icon docked left and the title filling the rest.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1022);
            builder.AddAttribute(2, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Right);
            builder.AddAttribute(3, "Margin", "0,10,0,0");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
            {
                AddDocked(header, 0, "Left", false, BuildIcon);
                AddDocked(header, 1, "None", true, BuildTitle);
            }));
            builder.CloseComponent();
        }

        private static void BuildIcon(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.Image>(0);
            // The image source is bound to ObjectIconId, while the tooltip uses RawIconId through
            // its own converter.
            builder.AddAttribute(1, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
            builder.AddAttribute(2, "Id", 1023);
            builder.AddAttribute(3, "ToolTipBinding", "{Binding Path=RawIconId, Converter=convIconIdToText}");
            builder.AddAttribute(4, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
            builder.AddAttribute(5, "Width", 64d);
            builder.AddAttribute(6, "Height", 64d);
            builder.CloseComponent();
        }

        private static void BuildTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1024);
            builder.AddAttribute(2, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Bottom);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
            {
                // The caption is fixed text. The neighbouring name block is bound to ObjectName
                // and wraps.
                AddDocked(title, 0, "Left", false, caption =>
                {
                    caption.OpenComponent<System.Windows.Controls.TextBlock>(0);
                    caption.AddAttribute(1, "Text", "Effect:");
                    caption.AddAttribute(2, "FontWeight", "Bold");
                    caption.AddAttribute(3, "FontSize", 18);
                    caption.AddAttribute(4, "Id", 1025);
                    caption.AddAttribute(5, "Margin", "10,0,0,0");
                    caption.CloseComponent();
                });
                AddDocked(title, 1, "None", true, name =>
                {
                    name.OpenComponent<System.Windows.Controls.TextBlock>(0);
                    name.AddAttribute(1, "TextBinding", "{Binding Path=ObjectName}");
                    name.AddAttribute(2, "FontWeight", "Bold");
                    name.AddAttribute(3, "FontSize", 18);
                    name.AddAttribute(4, "TextWrap", true);
                    name.AddAttribute(5, "Id", 1026);
                    name.AddAttribute(6, "Margin", "10,0,0,0");
                    name.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.DockPanelElement>(0);
            builder.AddAttribute(1, "Id", 1027);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(details =>
            {
                AddDocked(details, 0, "Top", false, BuildDetailGrid);
                AddDocked(details, 1, "None", true, links =>
                {
                    // Binds the whole data context and renders it through the template named
                    // LinkListTemplate.
                    links.OpenComponent<System.Windows.Controls.ContentControl>(0);
                    links.AddAttribute(1, "ContentBinding", "{Binding}");
                    links.AddAttribute(2, "ContentTemplate", "LinkListTemplate");
                    links.AddAttribute(3, "Id", 1047);
                    links.CloseComponent();
                });
            }));
            builder.CloseComponent();
        }

        private static void BuildDetailGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.GridElement>(0);
            builder.AddAttribute(1, "Id", 1028);
            builder.AddAttribute(2, "Margin", "0,10,0,10");
            builder.AddAttribute(3, "ColumnDefinitions", (RenderFragment)(columns =>
            {
                AddDefinition<WpfLayout.Blazor.ColumnDefinition>(columns, 0, "Width", "1*");
                AddDefinition<WpfLayout.Blazor.ColumnDefinition>(columns, 1, "Width", "3*");
            }));
            builder.AddAttribute(4, "RowDefinitions", (RenderFragment)(rows =>
            {
                // The inclusive bound creates DetailRows.Length + 1 rows, one extra for
                // Description. With eight entries that is nine Auto rows, numbered 0 to 8.
                for (int i = 0; i <= DetailRows.Length; i++)
                    AddDefinition<WpfLayout.Blazor.RowDefinition>(rows, i, "Height", "Auto");
            }));
            builder.AddAttribute(5, "Content", (RenderFragment)(cells =>
            {
                // A null visibility binding makes AddLabel skip both the visibility and the top
                // margin, so the Description label is always shown.
                AddGridCell(cells, 0, 0, cell => AddLabel(cell, "Description:", 1029, null));
                AddGridCell(cells, 1, 0, cell =>
                {
                    cell.OpenComponent<CustomControls.HtmlTextBlock>(0);
                    cell.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
                    cell.AddAttribute(2, "TextWrap", true);
                    cell.AddAttribute(3, "Id", 1030);
                    cell.AddAttribute(4, "Margin", "5,0,0,0");
                    cell.CloseComponent();
                });

                for (int i = 0; i < DetailRows.Length; i++)
                {
                    // Copying into locals makes each lambda capture this iteration's values.
                    // Capturing the shared loop variable i would leave every cell seeing its final
                    // value.
                    var detail = DetailRows[i];
                    // Row 0 is taken by Description, so detail rows start at 1.
                    int row = i + 1;
                    int labelId = 1031 + i * 2;
                    AddGridCell(cells, 0, row, cell => AddLabel(cell, detail.Label, labelId, detail.Visibility));
                    AddGridCell(cells, 1, row, cell => AddValue(cell, detail.Value, labelId + 1, detail.Visibility));
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one row or column definition with a single named attribute, inside a region keyed
        /// by index.
        /// </summary>
        private static void AddDefinition<TDefinition>(RenderTreeBuilder builder, int index, string name, string value)
            where TDefinition : IComponent
        {
            builder.OpenRegion(index);
            builder.OpenComponent<TDefinition>(0);
            builder.AddAttribute(1, name, value);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private static void AddGridCell(RenderTreeBuilder builder, int column, int row, RenderFragment childContent)
        {
            // The key row * 2 + column is unique for columns 0 and 1. For example, row 3, column 1
            // gives 7, and row 4, column 0 gives 8.
            builder.OpenRegion(row * 2 + column);
            builder.OpenComponent<WpfLayout.Blazor.GridContent>(0);
            builder.AddAttribute(1, "Column", column);
            builder.AddAttribute(2, "Row", row);
            builder.AddAttribute(3, "ChildContent", childContent);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds a wrapping, justified label.
        /// </summary>
        private static void AddLabel(RenderTreeBuilder builder, string text, int id, string visibilityBinding)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "Text", text);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "TextAlignment", WpfLayout.Blazor.TextAlignment.Justify);
            builder.AddAttribute(4, "Id", id);
            // Labels with a visibility binding also get a 10-unit top margin. AddValue gives its
            // cell the same top margin, so both cells in a row line up.
            if (visibilityBinding != null)
            {
                builder.AddAttribute(5, "VisibilityBinding", visibilityBinding);
                builder.AddAttribute(6, "Margin", "0,10,0,0");
            }
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a wrapping text block. Its text comes from a binding string, and it always gets
        /// the visibility binding plus a left and top margin.
        /// </summary>
        private static void AddValue(RenderTreeBuilder builder, string textBinding, int id, string visibilityBinding)
        {
            builder.OpenComponent<System.Windows.Controls.TextBlock>(0);
            builder.AddAttribute(1, "TextBinding", textBinding);
            builder.AddAttribute(2, "TextWrap", true);
            builder.AddAttribute(3, "Id", id);
            builder.AddAttribute(4, "VisibilityBinding", visibilityBinding);
            builder.AddAttribute(5, "Margin", "5,10,0,0");
            builder.CloseComponent();
        }
    }
}
