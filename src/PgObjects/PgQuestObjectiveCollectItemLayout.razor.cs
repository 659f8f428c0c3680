/*
 * Renders one collect-item quest objective as a wrapping row of four cells: a bullet with the
 * description, a quantity shown as "(x N)", the item name as a link in parentheses, and a list of
 * requirements. BuildRenderTree wraps the layout's Body and the WrapPanel in a CascadingValue
 * carrying this instance. Each cell comes from its own private builder method, passed as a
 * RenderFragment. Cell text and visibility come from binding strings over DataContext. The
 * IFrameworkElementParent members record the created root element and report loading to Parent.
 */
using PgObjects;
using WpfLayout.Blazor;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects
{
    /// <summary>
    /// Acts as both data template host and element parent, but keeps no child lookup and does not
    /// track child visibility.
    /// </summary>
    public class PgQuestObjectiveCollectItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Set only through AddChild, so it stays null until a child has been added, and a later
        /// AddChild replaces the earlier value.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 when the host supplies no index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        /// <summary>
        /// Name lookup is not supported here: it always reports no match with a null child, so
        /// callers must handle the false result.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Keeps only the most recent child as Root and stores nothing else, so adding a second
        /// child drops the first.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes of children are ignored, whatever the force flag.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {

        }

        /// <summary>
        /// Reports this layout, not the child, to Parent as the loaded template; with no Parent the
        /// notice is dropped.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The cascading value lets descendant components that take a cascading parameter of
            // this type reach this instance.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveCollectItemLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body from LayoutComponentBase is emitted ahead of the objective row, inside the
                // same cascading value.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<WrapPanel>(5);
                content.AddAttribute(6, "Id", 971);
                content.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers run in source order across all builder methods, and each nested
        /// fragment takes the gap before the next markup line (11 to 28 for the description, 33 to
        /// 56 for the quantity). Adding a frame means renumbering so that the numbers stay unique
        /// and increasing for Blazor's diffing.
        /// </summary>
        private void BuildWrapPanelItems(RenderTreeBuilder panel)
        {
            panel.OpenComponent<WrapPanelContent>(8);
            // Thickness takes left, top, right, bottom, so the first three cells get 5 units on
            // their right. The link cell gets no padding, and the requirements cell is offset 10
            // on the left instead.
            panel.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            panel.AddAttribute(10, "ChildContent", (RenderFragment)BuildDescription);
            panel.CloseComponent();
            panel.AddMarkupContent(29, "\r\n    ");
            panel.OpenComponent<WrapPanelContent>(30);
            panel.AddAttribute(31, "Padding", new Thickness(0, 0, 5, 0));
            panel.AddAttribute(32, "ChildContent", (RenderFragment)BuildQuantity);
            panel.CloseComponent();
            panel.AddMarkupContent(57, "\r\n    ");
            panel.OpenComponent<WrapPanelContent>(58);
            panel.AddAttribute(59, "ChildContent", (RenderFragment)BuildItemLink);
            panel.CloseComponent();
            panel.AddMarkupContent(84, "\r\n    ");
            panel.OpenComponent<WrapPanelContent>(85);
            panel.AddAttribute(86, "Padding", new Thickness(10, 0, 0, 0));
            panel.AddAttribute(87, "ChildContent", (RenderFragment)BuildRequirements);
            panel.CloseComponent();
        }

        /// <summary>
        /// Puts the bullet and the bound Description text side by side; the bullet's 2-unit right
        /// padding and margin keep it apart from the text.
        /// </summary>
        private void BuildDescription(RenderTreeBuilder cell)
        {
            cell.OpenComponent<StackPanel>(11);
            cell.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            cell.AddAttribute(13, "Id", 972);
            cell.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
            cell.AddAttribute(15, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<StackPanelContent>(16);
                stack.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                stack.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(19);
                    item.AddAttribute(20, "TextInit", "•");
                    item.AddAttribute(21, "Id", 973);
                    item.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                    item.CloseComponent();
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(23, "\r\n            ");
                stack.OpenComponent<StackPanelContent>(24);
                stack.AddAttribute(25, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(26);
                    item.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                    item.AddAttribute(28, "Id", 974);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            cell.CloseComponent();
        }

        private void BuildQuantity(RenderTreeBuilder cell)
        {
            cell.OpenComponent<StackPanel>(33);
            cell.AddAttribute(34, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            cell.AddAttribute(35, "Id", 975);
            // Visibility of the whole group is bound to RawNumber through convIntGreaterThanOne,
            // while the shown value comes from Number, so the "(x" and ")" parts hide together
            // with the number.
            cell.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
            cell.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
            cell.AddAttribute(38, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<StackPanelContent>(39);
                stack.AddAttribute(40, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(41);
                    item.AddAttribute(42, "TextInit", "(x");
                    item.AddAttribute(43, "Id", 976);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(44, "\r\n            ");
                stack.OpenComponent<StackPanelContent>(45);
                stack.AddAttribute(46, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(47);
                    item.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                    item.AddAttribute(49, "TextWrap", true);
                    item.AddAttribute(50, "Id", 977);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(51, "\r\n            ");
                stack.OpenComponent<StackPanelContent>(52);
                stack.AddAttribute(53, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(54);
                    item.AddAttribute(55, "TextInit", ")");
                    item.AddAttribute(56, "Id", 978);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            cell.CloseComponent();
        }

        /// <summary>
        /// Builds "(name)" from three cells: the parentheses are fixed TextBlocks around the link,
        /// so only the name inside is bound.
        /// </summary>
        private void BuildItemLink(RenderTreeBuilder cell)
        {
            cell.OpenComponent<StackPanel>(60);
            cell.AddAttribute(61, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            cell.AddAttribute(62, "Id", 979);
            cell.AddAttribute(63, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<StackPanelContent>(64);
                stack.AddAttribute(65, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(66);
                    item.AddAttribute(67, "TextInit", "(");
                    item.AddAttribute(68, "Id", 980);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(69, "\r\n            ");
                stack.OpenComponent<StackPanelContent>(70);
                stack.AddAttribute(71, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<Hyperlink>(72);
                    item.AddAttribute(73, "CommandKey", "NavigateLinkCommand");
                    // The command parameter and the link text both read Item_Key against
                    // ItemObjects, one converted to the object and one to its name, so the text
                    // and the command target come from the same key.
                    item.AddAttribute(74, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                    item.AddAttribute(75, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                    item.AddAttribute(76, "TextWrap", true);
                    item.AddAttribute(77, "Id", 981);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
                stack.AddMarkupContent(78, "\r\n            ");
                stack.OpenComponent<StackPanelContent>(79);
                stack.AddAttribute(80, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<TextBlock>(81);
                    item.AddAttribute(82, "TextInit", ")");
                    item.AddAttribute(83, "Id", 982);
                    item.CloseComponent();
                }));
                stack.CloseComponent();
            }));
            cell.CloseComponent();
        }

        /// <summary>
        /// Both the items source and the visibility binding read QuestObjectiveRequirementList; the
        /// visibility binding goes through convZeroToObject with the CollapsedVisible resource as
        /// parameter.
        /// </summary>
        private void BuildRequirements(RenderTreeBuilder cell)
        {
            cell.OpenComponent<ItemsControlElement<object>>(88);
            cell.AddAttribute(89, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
            cell.AddAttribute(90, "Id", 983);
            cell.AddAttribute(91, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            // This 10-unit left margin is set alongside the 10-unit left padding of the enclosing
            // WrapPanelContent cell.
            cell.AddAttribute(92, "Margin", new Thickness(10, 0, 0, 0));
            cell.AddAttribute(93, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(94);
                items.CloseComponent();
            }));
            cell.CloseComponent();
        }
    }
}
