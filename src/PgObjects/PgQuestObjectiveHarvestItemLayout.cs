/*
 * Builds a WPF-style layout for one harvest-item quest objective out of Blazor render-tree calls.
 * The top row holds a bullet with the bound Description, an "(xN)" count group and a parenthesized
 * hyperlink built from Item_Key. An indented requirement list sits below that row. The component
 * wraps everything in a CascadingValue of itself, so nested elements can reach it; the element
 * they register through AddChild becomes Root, and a child's load notice is passed on to Parent.
 * Each builder method emits one subtree and passes the next as a RenderFragment, which runs when
 * the receiving component renders it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    public class PgQuestObjectiveHarvestItemLayout : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.IDataTemplateHost, WpfLayout.Blazor.IFrameworkElementParent
    {
        /// <inheritdoc />
        [Parameter]
        public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; }

        /// <inheritdoc />
        public System.Windows.FrameworkElement Root { get; private set; }

        /// <inheritdoc />
        [Parameter]
        public object DataContext { get; set; }
        
        /// <inheritdoc/>
        [Parameter]
        public object HostReference { get; set; }

        /// <inheritdoc/>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <inheritdoc />
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No children are tracked by name, so every lookup fails: callers always get null and
            // false.
            child = null;
            return false;
        }

        /// <inheritdoc />
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // Each call overwrites Root, so only the most recently added element is kept.
            Root = child;
        }

        /// <inheritdoc />
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        /// <inheritdoc />
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // With no Parent supplied, the notice is dropped. Otherwise the parent is told that
            // this template, not the individual child, has loaded.
            Parent?.NotifyTemplateLoaded(this);
        }

        /// <inheritdoc />
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals that increase in source order and are unique
            // within the component. Blazor's diffing relies on them to match frames across
            // renders. Ranges are reserved for the AddWrapPanelText calls: 66–70 and 80–84.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHarvestItemLayout>>(0);
            // Cascading this instance by its own type lets any descendant receive the layout
            // without passing it down explicitly.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                // The layout's Body is emitted before the DockPanel, so supplied content renders
                // ahead of the objective.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.DockPanel>(5);
                content.AddAttribute(6, "Id", 1075);
                content.AddAttribute(7, "ChildContent", new RenderFragment(BuildDockPanelContent));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDockPanelContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
            // The header goes in first and is docked Top, and the requirement container follows
            // with Dock "None". Swapping them would change which part is docked.
            builder.AddAttribute(9, "Dock", "Top");
            builder.AddAttribute(10, "ChildContent", new RenderFragment(BuildHeaderContainer));
            builder.CloseComponent();
            builder.AddMarkupContent(85, "\r\n        ");
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContent>(86);
            builder.AddAttribute(87, "Dock", "None");
            builder.AddAttribute(88, "ChildContent", new RenderFragment(BuildRequirementContainer));
            builder.CloseComponent();
        }

        private void BuildHeaderContainer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
            builder.AddAttribute(12, "ChildContent", new RenderFragment(header =>
            {
                header.OpenComponent<System.Windows.Controls.WrapPanel>(13);
                header.AddAttribute(14, "Id", 1076);
                header.AddAttribute(15, "ChildContent", new RenderFragment(BuildHeaderItems));
                header.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildHeaderItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
            // A right padding of 5 separates the description and count entries. The "(" text, the
            // link and the ")" text get no padding, so they sit tight around the item name. With
            // Number 3, for example, the row reads "• Description (x3) (name)".
            builder.AddAttribute(17, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
            builder.AddAttribute(18, "ChildContent", new RenderFragment(BuildDescriptionPanel));
            builder.CloseComponent();
            builder.AddMarkupContent(37, "\r\n                ");
            builder.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(38);
            builder.AddAttribute(39, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
            builder.AddAttribute(40, "ChildContent", new RenderFragment(BuildCountPanel));
            builder.CloseComponent();
            builder.AddMarkupContent(65, "\r\n                ");
            // The helper uses sequences 66 through 70, which is why the next literal here is 71.
            AddWrapPanelText(builder, 66, "(", 1084);
            builder.AddMarkupContent(71, "\r\n                ");
            builder.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(72);
            builder.AddAttribute(73, "ChildContent", new RenderFragment(link =>
            {
                link.OpenComponent<System.Windows.Documents.Hyperlink>(74);
                // The command parameter and the visible text both come from Item_Key through
                // ItemObjects. One converter yields the object passed to NavigateLinkCommand, the
                // other its name, bound one-way.
                link.AddAttribute(75, "CommandKey", "NavigateLinkCommand");
                link.AddAttribute(76, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                link.AddAttribute(77, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                link.AddAttribute(78, "Id", 1085);
                link.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(79, "\r\n                ");
            AddWrapPanelText(builder, 80, ")", 1086);
        }

        /// <summary>
        /// Wraps one literal TextBlock in a WrapPanelContent, using sequence through sequence+4.
        /// Callers must leave five numbers free: passing 80 uses 80–84, so the next literal after
        /// it is 85.
        /// </summary>
        private static void AddWrapPanelText(RenderTreeBuilder builder, int sequence, string text, int id)
        {
            builder.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", new RenderFragment(content =>
            {
                content.OpenComponent<System.Windows.Controls.TextBlock>(sequence + 2);
                // TextInit sets a fixed string rather than a binding, so this text does not follow
                // the DataContext.
                content.AddAttribute(sequence + 3, "TextInit", text);
                content.AddAttribute(sequence + 4, "Id", id);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out a horizontal pair: a bullet padded 2 on the right, then the bound Description
        /// text.
        /// </summary>
        private static void BuildDescriptionPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.StackPanel>(19);
            builder.AddAttribute(20, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(21, "Id", 1077);
            builder.AddAttribute(22, "Margin", new System.Windows.Thickness(0, 0, 5, 0));
            builder.AddAttribute(23, "ChildContent", new RenderFragment(content =>
            {
                content.OpenComponent<WpfLayout.Blazor.StackPanelContent>(24);
                content.AddAttribute(25, "Padding", new System.Windows.Thickness(0, 0, 2, 0));
                content.AddAttribute(26, "ChildContent", new RenderFragment(bullet =>
                {
                    bullet.OpenComponent<System.Windows.Controls.TextBlock>(27);
                    bullet.AddAttribute(28, "TextInit", "•");
                    bullet.AddAttribute(29, "Id", 1078);
                    bullet.AddAttribute(30, "Margin", new System.Windows.Thickness(0, 0, 2, 0));
                    bullet.CloseComponent();
                }));
                content.CloseComponent();
                content.AddMarkupContent(31, "\r\n                        ");
                content.OpenComponent<WpfLayout.Blazor.StackPanelContent>(32);
                content.AddAttribute(33, "ChildContent", new RenderFragment(description =>
                {
                    description.OpenComponent<System.Windows.Controls.TextBlock>(34);
                    description.AddAttribute(35, "TextBinding", "{Binding Path=Description}");
                    description.AddAttribute(36, "Id", 1079);
                    description.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three horizontal TextBlocks form "(x", Number and ")". The group's visibility depends on
        /// RawNumber while its text shows Number, so the two properties must stay consistent.
        /// </summary>
        private static void BuildCountPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<System.Windows.Controls.StackPanel>(41);
            builder.AddAttribute(42, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(43, "Id", 1080);
            // The whole count group is shown or hidden together through convIntGreaterThanOne
            // applied to RawNumber.
            builder.AddAttribute(44, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(45, "Margin", new System.Windows.Thickness(0, 0, 5, 0));
            builder.AddAttribute(46, "ChildContent", new RenderFragment(content =>
            {
                content.OpenComponent<WpfLayout.Blazor.StackPanelContent>(47);
                content.AddAttribute(48, "ChildContent", new RenderFragment(prefix =>
                {
                    prefix.OpenComponent<System.Windows.Controls.TextBlock>(49);
                    prefix.AddAttribute(50, "TextInit", "(x");
                    prefix.AddAttribute(51, "Id", 1081);
                    prefix.CloseComponent();
                }));
                content.CloseComponent();
                content.AddMarkupContent(52, "\r\n                        ");
                content.OpenComponent<WpfLayout.Blazor.StackPanelContent>(53);
                content.AddAttribute(54, "ChildContent", new RenderFragment(number =>
                {
                    number.OpenComponent<System.Windows.Controls.TextBlock>(55);
                    number.AddAttribute(56, "TextBinding", "{Binding Path=Number}");
                    // Only the number may wrap; the fixed "(x" and ")" pieces are left unwrapped.
                    number.AddAttribute(57, "TextWrap", true);
                    number.AddAttribute(58, "Id", 1082);
                    number.CloseComponent();
                }));
                content.CloseComponent();
                content.AddMarkupContent(59, "\r\n                        ");
                content.OpenComponent<WpfLayout.Blazor.StackPanelContent>(60);
                content.AddAttribute(61, "ChildContent", new RenderFragment(suffix =>
                {
                    suffix.OpenComponent<System.Windows.Controls.TextBlock>(62);
                    suffix.AddAttribute(63, "TextInit", ")");
                    suffix.AddAttribute(64, "Id", 1083);
                    suffix.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private static void BuildRequirementContainer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(89);
            builder.AddAttribute(90, "IsLast", true);
            // This left padding of 10 adds to the items control's own left margin of 10, indenting
            // requirements 20 units from the header.
            builder.AddAttribute(91, "Padding", new System.Windows.Thickness(10, 0, 0, 0));
            builder.AddAttribute(92, "ChildContent", new RenderFragment(requirements =>
            {
                requirements.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(93);
                // Items come from QuestObjectiveRequirementList on the DataContext.
                requirements.AddAttribute(94, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
                requirements.AddAttribute(95, "Id", 1087);
                // Visibility is derived from the same list through convZeroToObject, with the
                // CollapsedVisible resource as the converter parameter.
                requirements.AddAttribute(96, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                requirements.AddAttribute(97, "Margin", new System.Windows.Thickness(10, 0, 0, 0));
                requirements.AddAttribute(98, "ChildContent", new RenderFragment(items =>
                {
                    // The items content element is opened and closed with no attributes or child
                    // content set here.
                    items.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(99);
                    items.CloseComponent();
                }));
                requirements.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
