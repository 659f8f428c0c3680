/*
 * Renders the attribute detail view as a tree of layout components. The top part is a header with
 * an icon list and the bound object name; below it come a two-column grid of labelled properties
 * and then a link list. OnInitialized gets the data context from BindingTree before anything
 * renders. BuildRenderTree cascades this instance to every descendant, while the ILayout members
 * take the root panel through AddChild and forward load notifications to Parent. After the first
 * render the layout attaches itself to Parent. The static builder methods pass render-tree
 * sequence numbers by hand, and each helper derives its attribute sequences from the sequence it
 * is given.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using PgObjects;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
using Orientation = WpfLayout.Blazor.Orientation;
using TextAlignment = WpfLayout.Blazor.TextAlignment;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using RowDefinition = WpfLayout.Blazor.RowDefinition;
using TextBlock = System.Windows.Controls.TextBlock;
using ContentControl = System.Windows.Controls.ContentControl;

namespace PgObjects
{
    public class PgAttributeLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Takes the data context from BindingTree.InitLayout before the base initialization runs,
        /// so DataContext is already set when the first render builds the tree.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Parent is set only here; until then the null-conditional calls in OnAfterRender and
        /// NotifyChildLoaded do nothing.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // The layout attaches to Parent only once, after the first render, so later re-renders
            // do not repeat the registration.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        #region ILayout Implementation

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        /// <summary>
        /// Stays null until AddChild receives a PanelElement.
        /// </summary>
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// This layout resolves no names: the out value is always null and the result always false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // The as-cast leaves RootPanel null when the child is not a PanelElement, and each
            // call overwrites the earlier value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Any loaded child reports the whole layout as loaded to Parent; the child argument is
            // not inspected.
            Parent?.NotifyLayoutLoaded(this);
        }
        #endregion ILayout Implementation

        #region Layout

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Wrapping the whole tree in a CascadingValue makes this instance available to every
            // descendant that declares a cascading parameter of type PgAttributeLayout0.
            builder.OpenComponent<CascadingValue<PgAttributeLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                // Body, the content supplied to the layout, renders ahead of the dock panel.
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                AddComponent<DockPanelElement>(layout, 5,
                    ("Id", 921),
                    ("ChildContent", (RenderFragment)(root =>
                    {
                        // Sequence numbers are fixed per call site, which lets Blazor's diffing
                        // match the same frames across renders. The gaps between them leave room
                        // for the attribute sequences each helper derives. Here the header is
                        // docked at the top and the details are the only child flagged IsLast.
                        AddDocked(root, 8, "Top", false, BuildHeader);
                        AddDocked(root, 68, "None", true, BuildDetails);
                    })));
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The header holds a wrapping horizontal list of icons bound to IconIdList, docked left,
        /// followed by the title as the last docked child.
        /// </summary>
        private static void BuildHeader(RenderTreeBuilder builder)
        {
            AddComponent<DockPanelElement>(builder, 13,
                ("Id", 922),
                ("HorizontalAlignment", HorizontalAlignment.Center),
                ("Margin", "0,10,0,0"),
                ("MinHeight", 64d),
                ("ChildContent", (RenderFragment)(header =>
                {
                    AddDocked(header, 19, "Left", false, icons =>
                        AddComponent<ItemsControlElement<object>>(icons, 24,
                            ("ItemsSourceBinding", "{Binding Path=IconIdList}"),
                            ("ItemTemplate", "PgAttributeImage"),
                            ("PanelOrientation", Orientation.Horizontal),
                            ("PanelWrap", true),
                            ("Id", 923),
                            ("ChildContent", (RenderFragment)(items => AddComponent<ItemsControlContent<object>>(items, 31)))));
                    AddDocked(header, 33, "None", true, BuildTitle);
                })));
        }

        /// <summary>
        /// The title puts a fixed bold caption on the left, then the bound ObjectName, which wraps
        /// and keeps a 10-unit gap from the caption.
        /// </summary>
        private static void BuildTitle(RenderTreeBuilder builder)
        {
            AddComponent<DockPanelElement>(builder, 39,
                ("Id", 924),
                ("VerticalAlignment", VerticalAlignment.Center),
                ("ChildContent", (RenderFragment)(title =>
                {
                    AddDocked(title, 43, "Left", false, caption =>
                        AddComponent<TextBlock>(caption, 48,
                            ("Text", "Attribute:"),
                            ("FontWeight", "Bold"),
                            ("FontSize", 18),
                            ("Id", 925)));
                    AddDocked(title, 54, "None", true, name =>
                        AddComponent<TextBlock>(name, 60,
                            ("TextBinding", "{Binding Path=ObjectName}"),
                            ("FontWeight", "Bold"),
                            ("FontSize", 18),
                            ("TextWrap", true),
                            ("Id", 926),
                            ("Margin", "10,0,0,0")));
                })));
        }

        /// <summary>
        /// The property grid is docked at the top, and a ContentControl follows. That control is
        /// bound to the whole data context, since its Binding has no path, and rendered through
        /// LinkListTemplate.
        /// </summary>
        private static void BuildDetails(RenderTreeBuilder builder)
        {
            AddComponent<DockPanelElement>(builder, 74,
                ("Id", 927),
                ("ChildContent", (RenderFragment)(details =>
                {
                    AddDocked(details, 77, "Top", false, BuildPropertyGrid);
                    AddDocked(details, 245, "None", true, links =>
                        AddComponent<ContentControl>(links, 251,
                            ("ContentBinding", "{Binding}"),
                            ("ContentTemplate", "LinkListTemplate"),
                            ("Id", 941)));
                })));
        }

        private static void BuildPropertyGrid(RenderTreeBuilder builder)
        {
            AddComponent<GridElement>(builder, 82,
                ("Id", 928),
                ("Margin", "0,10,0,10"),
                ("ColumnDefinitions", (RenderFragment)(columns =>
                {
                    // As star weights, 1* and 3* give the caption column a quarter of the width:
                    // on a 400-unit grid, 100 for captions and 300 for values.
                    AddComponent<ColumnDefinition>(columns, 86, ("Width", "1*"));
                    AddComponent<ColumnDefinition>(columns, 89, ("Width", "3*"));
                })),
                ("RowDefinitions", (RenderFragment)(rows =>
                {
                    // There is one auto-height row per property, and all six rows share sequence
                    // 92, which Blazor accepts for frames emitted in a loop. The AddGridCell calls
                    // below use rows 0 to 5, so adding a property means raising this count.
                    for (int i = 0; i < 6; i++)
                        AddComponent<RowDefinition>(rows, 92, ("Height", "Auto"));
                })),
                ("Content", (RenderFragment)(cells =>
                {
                    // Each property is a pair of cells in one row. Column 0 holds the
                    // right-aligned caption, and column 1 holds the bound value with a 5-unit left
                    // margin.
                    AddGridCell(cells, 110, 0, 0,
                        ("Text", "Label:"),
                        ("TextWrap", true),
                        ("TextAlignment", TextAlignment.Right),
                        ("Id", 929));
                    AddGridCell(cells, 120, 1, 0,
                        ("TextBinding", "{Binding Path=Label}"),
                        ("TextWrap", true),
                        ("Id", 930),
                        ("Margin", "5,0,0,0"));
                    // From row 1 on, both cells get a 10-unit top margin and share one
                    // VisibilityBinding on the same path, so caption and value show or hide
                    // together.
                    AddGridCell(cells, 130, 0, 1,
                        ("Text", "Tooltip:"),
                        ("TextWrap", true),
                        ("TextAlignment", TextAlignment.Right),
                        ("Id", 931),
                        ("VisibilityBinding", "{Binding Path=Tooltip, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "0,10,0,0"));
                    AddGridCell(cells, 142, 1, 1,
                        ("TextBinding", "{Binding Path=Tooltip}"),
                        ("TextWrap", true),
                        ("Id", 932),
                        ("VisibilityBinding", "{Binding Path=Tooltip, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "5,10,0,0"));
                    AddGridCell(cells, 153, 0, 2,
                        ("Text", "Display Type:"),
                        ("TextWrap", true),
                        ("TextAlignment", TextAlignment.Right),
                        ("Id", 933),
                        ("VisibilityBinding", "{Binding Path=DisplayType, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "0,10,0,0"));
                    // DisplayType, and DisplayRule further down, are turned into text through
                    // convEnumToText with a map from TextMaps instead of being shown raw.
                    AddGridCell(cells, 165, 1, 2,
                        ("TextBinding", "{Binding Path=DisplayType, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DisplayTypeTextMap}}"),
                        ("TextWrap", true),
                        ("Id", 934),
                        ("VisibilityBinding", "{Binding Path=DisplayType, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "5,10,0,0"));
                    // Is Hidden and Default Value bind their visibility through convNullToObject
                    // on their Raw properties, unlike the convZeroToObject rows above.
                    AddGridCell(cells, 176, 0, 3,
                        ("Text", "Is Hidden:"),
                        ("TextWrap", true),
                        ("TextAlignment", TextAlignment.Right),
                        ("Id", 935),
                        ("VisibilityBinding", "{Binding Path=RawIsHidden, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "0,10,0,0"));
                    // The value text goes through convBooleanToObject with the NoYesNull resource
                    // rather than printing RawIsHidden directly.
                    AddGridCell(cells, 188, 1, 3,
                        ("TextBinding", "{Binding Path=RawIsHidden, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}"),
                        ("TextWrap", true),
                        ("Id", 936),
                        ("VisibilityBinding", "{Binding Path=RawIsHidden, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "5,10,0,0"));
                    AddGridCell(cells, 199, 0, 4,
                        ("Text", "Display Rule:"),
                        ("TextWrap", true),
                        ("TextAlignment", TextAlignment.Right),
                        ("Id", 937),
                        ("VisibilityBinding", "{Binding Path=DisplayRule, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "0,10,0,0"));
                    AddGridCell(cells, 211, 1, 4,
                        ("TextBinding", "{Binding Path=DisplayRule, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.DisplayRuleTextMap}}"),
                        ("TextWrap", true),
                        ("Id", 938),
                        ("VisibilityBinding", "{Binding Path=DisplayRule, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "5,10,0,0"));
                    AddGridCell(cells, 222, 0, 5,
                        ("Text", "Default Value:"),
                        ("TextWrap", true),
                        ("TextAlignment", TextAlignment.Right),
                        ("Id", 939),
                        ("VisibilityBinding", "{Binding Path=RawDefaultValue, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "0,10,0,0"));
                    AddGridCell(cells, 234, 1, 5,
                        ("TextBinding", "{Binding Path=RawDefaultValue}"),
                        ("TextWrap", true),
                        ("Id", 940),
                        ("VisibilityBinding", "{Binding Path=RawDefaultValue, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}"),
                        ("Margin", "5,10,0,0"));
                })));
        }

        /// <summary>
        /// Opens a component and then adds its attributes in order at sequence+1, sequence+2 and so
        /// on. For example, sequence 48 with four attributes uses 49 to 52, which keeps the next
        /// call site (54) clear.
        /// </summary>
        private static void AddComponent<TComponent>(RenderTreeBuilder builder, int sequence, params (string Name, object Value)[] attributes)
            where TComponent : IComponent
        {
            builder.OpenComponent<TComponent>(sequence);
            for (int i = 0; i < attributes.Length; i++)
                builder.AddAttribute(sequence + 1 + i, attributes[i].Name, attributes[i].Value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps content in a DockPanelContent carrying its Dock value, with a DockPanelContainer
        /// child inside. The container's fragment restarts its sequences at 0 because each
        /// RenderFragment builds its own frame range.
        /// </summary>
        private static void AddDocked(RenderTreeBuilder builder, int sequence, string dock, bool isLast, RenderFragment content)
        {
            builder.OpenComponent<DockPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "Dock", dock);
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<DockPanelContainer>(0);
                // IsLast is written only when true; for other children the attribute is omitted
                // entirely.
                if (isLast)
                    container.AddAttribute(1, "IsLast", true);
                container.AddAttribute(2, "ChildContent", content);
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Places one TextBlock in the given grid column and row. The caption or bound-value
        /// attributes pass unchanged to AddComponent, which numbers them from sequence 1 inside the
        /// cell's own fragment.
        /// </summary>
        private static void AddGridCell(RenderTreeBuilder builder, int sequence, int column, int row, params (string Name, object Value)[] textAttributes)
        {
            builder.OpenComponent<GridContent>(sequence);
            builder.AddAttribute(sequence + 1, "Column", column);
            builder.AddAttribute(sequence + 2, "Row", row);
            builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(cell => AddComponent<TextBlock>(cell, 0, textAttributes)));
            builder.CloseComponent();
        }
        #endregion Layout
    }
}
