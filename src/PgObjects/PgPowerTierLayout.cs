/*
 * Builds a Blazor render tree that describes a WPF-style layout for one power tier row. The row is
 * a four-column grid: a "Tier N:" label, an items list bound to EffectList, a level-range panel
 * whose visibility is bound to RawSkillLevelPrereq, and a MinRarity text. The component cascades
 * itself to everything it renders, so descendants can receive it and report back through AddChild
 * and NotifyChildLoaded. Each AddChild call replaces Root, and each load notification is passed on
 * to Parent. All plain text cells come from the TextBlockContent helper.
 */
using System;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgPowerTierLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }
        /// <summary>
        /// Name lookup is not supported here: the method always returns false and sets child to
        /// null.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Root holds a single element, so a later call overwrites the earlier child instead of
        /// collecting several.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes of children are ignored and nothing is relayed to Parent.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// The null-conditional call skips notification when no Parent parameter was supplied. The
        /// argument passed on is this layout, not the child that loaded.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Wrapping everything in CascadingValue<PgPowerTierLayout> with Value set to this lets
            // any descendant take this instance as a cascading parameter of that type. The wrapper
            // is opened first and closed last, so it encloses both Body and the grid.
            builder.OpenComponent<CascadingValue<PgPowerTierLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
            {
                // Body from LayoutComponentBase is emitted before the grid, as its sibling inside
                // the cascading value.
                body.AddContent(3, Body);
                body.OpenComponent<Grid>(5);
                // Each element gets its own Id, numbered consecutively from 845 to 859 down the
                // tree. Sequence numbers skip values such as 4, 17 and 20; Blazor only needs them
                // to be fixed and increasing within one fragment.
                body.AddAttribute(6, "Id", 845);
                body.AddAttribute(7, "Content", (RenderFragment)(outer =>
                {
                    outer.OpenComponent<GridContent>(8);
                    outer.AddAttribute(9, "Padding", new Thickness(0, 10, 0, 0));
                    outer.AddAttribute(10, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.OpenComponent<Grid>(11);
                        inner.AddAttribute(12, "Id", 846);
                        inner.AddAttribute(13, "Margin", new Thickness(0, 10, 0, 0));
                        // Under WPF grid sizing, the fixed 250 and 80 columns are taken first, and
                        // the rest is split 1:3. For example, a 730-wide grid leaves 400, giving
                        // column 0 a width of 100 and column 1 a width of 300.
                        inner.AddAttribute(14, "ColumnDefinitions", (RenderFragment)(columns =>
                        {
                            columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(15);
                            columns.AddAttribute(16, "Width", "1*");
                            columns.CloseComponent();
                            columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(18);
                            columns.AddAttribute(19, "Width", "3*");
                            columns.CloseComponent();
                            columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(21);
                            columns.AddAttribute(22, "Width", "250");
                            columns.CloseComponent();
                            columns.OpenComponent<WpfLayout.Blazor.ColumnDefinition>(24);
                            columns.AddAttribute(25, "Width", "80");
                            columns.CloseComponent();
                        }));
                        inner.AddAttribute(26, "Content", (RenderFragment)(cells =>
                        {
                            cells.OpenComponent<GridContent>(27);
                            cells.AddAttribute(28, "Column", 0);
                            cells.AddAttribute(29, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<StackPanel>(30);
                                cell.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                                cell.AddAttribute(32, "Id", 847);
                                cell.AddAttribute(33, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Right, WpfLayout.Blazor.VerticalAlignment.Stretch));
                                cell.AddAttribute(34, "ChildContent", (RenderFragment)(panel =>
                                {
                                    panel.OpenComponent<StackPanelContent>(35);
                                    // Each StackPanelContent wraps exactly one TextBlock.
                                    // "TextInit" sets literal text and "TextBinding" sets a
                                    // binding expression. With Level = 3, the three parts read
                                    // "Tier", "3", ":".
                                    panel.AddAttribute(36, "ChildContent", TextBlockContent("TextInit", "Tier", 848));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(41);
                                    panel.AddAttribute(42, "Padding", new Thickness(5, 0, 0, 0));
                                    // The 5-unit left offset is set twice, as Padding on the
                                    // container and as Margin on the text block.
                                    panel.AddAttribute(43, "ChildContent", TextBlockContent("TextBinding", "{Binding Path=Level}", 849, new Thickness(5, 0, 0, 0)));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(49);
                                    panel.AddAttribute(50, "ChildContent", TextBlockContent("TextInit", ":", 850));
                                    panel.CloseComponent();
                                }));
                                cell.CloseComponent();
                            }));
                            cells.CloseComponent();

                            cells.OpenComponent<GridContent>(55);
                            cells.AddAttribute(56, "Column", 1);
                            cells.AddAttribute(57, "Padding", new Thickness(5, 0, 0, 0));
                            cells.AddAttribute(58, "ChildContent", (RenderFragment)(cell =>
                            {
                                // Items come from the EffectList binding. ItemsControlContent is
                                // opened with no attributes, so it alone decides how each item is
                                // shown.
                                cell.OpenComponent<ItemsControlElement<object>>(59);
                                cell.AddAttribute(60, "ItemsSourceBinding", "{Binding Path=EffectList}");
                                cell.AddAttribute(61, "Id", 851);
                                cell.AddAttribute(62, "Margin", new Thickness(5, 0, 0, 0));
                                cell.AddAttribute(63, "ChildContent", (RenderFragment)(items =>
                                {
                                    items.OpenComponent<ItemsControlContent<object>>(64);
                                    items.CloseComponent();
                                }));
                                cell.CloseComponent();
                            }));
                            cells.CloseComponent();

                            cells.OpenComponent<GridContent>(66);
                            cells.AddAttribute(67, "Column", 2);
                            cells.AddAttribute(68, "Padding", new Thickness(10, 0, 10, 0));
                            cells.AddAttribute(69, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<StackPanel>(70);
                                cell.AddAttribute(71, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                                cell.AddAttribute(72, "Id", 852);
                                // The converter receives the CollapsedVisible resource as its
                                // parameter. This means the whole Min/Max/Required panel shows or
                                // hides depending on whether RawSkillLevelPrereq is null.
                                cell.AddAttribute(73, "VisibilityBinding", "{Binding Path=RawSkillLevelPrereq, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                                cell.AddAttribute(74, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Left, WpfLayout.Blazor.VerticalAlignment.Stretch));
                                cell.AddAttribute(75, "Margin", new Thickness(10, 0, 10, 0));
                                cell.AddAttribute(76, "ChildContent", (RenderFragment)(panel =>
                                {
                                    panel.OpenComponent<StackPanelContent>(77);
                                    // The six text blocks alternate fixed labels with bound
                                    // values. With RawMinLevel 1, RawMaxLevel 50 and
                                    // RawSkillLevelPrereq 10, the panel reads "Level: Min=1,
                                    // Max=50, Required=10".
                                    panel.AddAttribute(78, "ChildContent", TextBlockContent("TextInit", "Level: Min=", 853));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(83);
                                    panel.AddAttribute(84, "ChildContent", TextBlockContent("TextBinding", "{Binding Path=RawMinLevel}", 854));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(89);
                                    panel.AddAttribute(90, "ChildContent", TextBlockContent("TextInit", ", Max=", 855));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(95);
                                    panel.AddAttribute(96, "ChildContent", TextBlockContent("TextBinding", "{Binding Path=RawMaxLevel}", 856));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(101);
                                    panel.AddAttribute(102, "ChildContent", TextBlockContent("TextInit", ", Required=", 857));
                                    panel.CloseComponent();
                                    panel.OpenComponent<StackPanelContent>(107);
                                    panel.AddAttribute(108, "ChildContent", TextBlockContent("TextBinding", "{Binding Path=RawSkillLevelPrereq}", 858));
                                    panel.CloseComponent();
                                }));
                                cell.CloseComponent();
                            }));
                            cells.CloseComponent();

                            cells.OpenComponent<GridContent>(113);
                            cells.AddAttribute(114, "Column", 3);
                            // Column 3 holds a single TextBlock directly, with no StackPanel.
                            // MinRarity is turned into text by convEnumToText, using
                            // RecipeItemKeyTextMap as the lookup.
                            cells.AddAttribute(115, "ChildContent", TextBlockContent("TextBinding", "{Binding Path=MinRarity, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.RecipeItemKeyTextMap}}", 859));
                            cells.CloseComponent();
                        }));
                        inner.CloseComponent();
                    }));
                    outer.CloseComponent();
                }));
                body.CloseComponent();
            }));
            // Every OpenComponent is matched by a CloseComponent in reverse nesting order.
            // Removing or reordering one would leave the render frames unbalanced.
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment holding one TextBlock, with attribute as the attribute name and value
        /// as its content. Its sequence numbers 0 to 3 belong to the returned fragment, so they do
        /// not clash with the caller's numbering. Margin is added only when a value is passed;
        /// otherwise the attribute is left out entirely rather than set to zero.
        /// </summary>
        private static RenderFragment TextBlockContent(string attribute, string value, int id, Thickness? margin = null)
        {
            return builder =>
            {
                builder.OpenComponent<TextBlock>(0);
                builder.AddAttribute(1, attribute, value);
                builder.AddAttribute(2, "Id", id);
                if (margin.HasValue)
                    builder.AddAttribute(3, "Margin", margin.Value);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Receives NotifyTemplateLoaded from NotifyChildLoaded. It can be left unset, in which
        /// case no notification goes anywhere.
        /// </summary>
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        [Parameter]
        public object DataContext { get; set; }
        [Parameter]
        public object HostReference { get; set; } = null;
        /// <summary>
        /// Defaults to -1, and HostReference defaults to null, when the parent supplies no value.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
     
    }
}
