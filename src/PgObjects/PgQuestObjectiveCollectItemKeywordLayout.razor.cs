/*
 * Renders a quest objective of the collect-item-by-keyword kind as one wrapping row. The row holds
 * a bullet with the bound description, an "(xN)" count group whose visibility is bound, and the
 * keyword inside parentheses as a popup button. BuildRenderTree cascades the component itself and
 * then calls BuildBody, which emits Body followed by a WrapPanel whose five cells are filled by
 * the Build helpers and AddText. As a framework-element parent, the component keeps the element
 * given to AddChild as Root and reports a child's load to Parent as a template load.
 */
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;

namespace PgObjects
{
    public class PgQuestObjectiveCollectItemKeywordLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        /// <summary>
        /// Each AddChild call replaces this reference, so it holds only the most recent child and
        /// stays null until the first call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// Lookup never succeeds: for every name, child is set to null and false is returned, so no
        /// named children are exposed through this method.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        /// <summary>
        /// Visibility changes of children are ignored by this layout.
        /// </summary>
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // This passes the layout itself rather than the loaded child; when Parent was never
            // set, the null-conditional skips the notification.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets any component rendered inside the fragment receive the
            // layout through a cascading parameter of this type.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveCollectItemKeywordLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildBody);
            builder.CloseComponent();
        }

        private void BuildBody(RenderTreeBuilder builder)
        {
            // Body is the content supplied to this LayoutComponentBase; the markup after it is
            // only whitespace.
            builder.AddContent(3, Body);
            builder.AddMarkupContent(4, "\r\n\r\n");
            builder.OpenComponent<WrapPanel>(5);
            // Every Id in this layout is distinct, running from 984 to 994, so elements can be
            // told apart by these numbers.
            builder.AddAttribute(6, "Id", 984);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildWrapPanelItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// The five cells appear in this order: description, count group, "(", keyword popup, ")".
        /// Sequence numbers skip the ranges used in nested fragments, for example 11 to 28 inside
        /// BuildDescriptionPanel, which keeps each number unique across the layout.
        /// </summary>
        private void BuildWrapPanelItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<WrapPanelContent>(8);
            // A right padding of 5 separates the first two cells, while the parenthesis and popup
            // cells have no padding, so "(" sits directly against the keyword.
            builder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildDescriptionPanel);
            builder.CloseComponent();
            builder.AddMarkupContent(29, "\r\n    ");

            builder.OpenComponent<WrapPanelContent>(30);
            builder.AddAttribute(31, "Padding", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(32, "ChildContent", (RenderFragment)BuildCountPanel);
            builder.CloseComponent();
            builder.AddMarkupContent(57, "\r\n    ");

            builder.OpenComponent<WrapPanelContent>(58);
            // AddText consumes sequence, sequence + 1 and sequence + 2, here 60, 61 and 62, which
            // is why the next free number used below is 63.
            builder.AddAttribute(59, "ChildContent", (RenderFragment)(content => AddText(content, 60, "(", 992)));
            builder.CloseComponent();
            builder.AddMarkupContent(63, "\r\n    ");

            builder.OpenComponent<WrapPanelContent>(64);
            builder.AddAttribute(65, "ChildContent", (RenderFragment)BuildKeywordPopup);
            builder.CloseComponent();
            builder.AddMarkupContent(76, "\r\n    ");

            builder.OpenComponent<WrapPanelContent>(77);
            builder.AddAttribute(78, "ChildContent", (RenderFragment)(content => AddText(content, 79, ")", 994)));
            builder.CloseComponent();
        }

        private void BuildDescriptionPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanel>(11);
            builder.AddAttribute(12, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(13, "Id", 985);
            builder.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(panel =>
            {
                // The bullet cell and its TextBlock each carry a right spacing of 2 before the
                // description text.
                panel.OpenComponent<StackPanelContent>(16);
                panel.AddAttribute(17, "Padding", new Thickness(0, 0, 2, 0));
                panel.AddAttribute(18, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<TextBlock>(19);
                    content.AddAttribute(20, "TextInit", "•");
                    content.AddAttribute(21, "Id", 986);
                    content.AddAttribute(22, "Margin", new Thickness(0, 0, 2, 0));
                    content.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(23, "\r\n            ");

                panel.OpenComponent<StackPanelContent>(24);
                panel.AddAttribute(25, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<TextBlock>(26);
                    content.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                    content.AddAttribute(28, "Id", 987);
                    content.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildCountPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StackPanel>(33);
            builder.AddAttribute(34, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
            builder.AddAttribute(35, "Id", 988);
            // The whole "(x", Number, ")" group is shown or hidden by passing RawNumber through
            // convIntGreaterThanOne, while the visible count binds the separate Number property.
            builder.AddAttribute(36, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
            builder.AddAttribute(37, "Margin", new Thickness(0, 0, 5, 0));
            builder.AddAttribute(38, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<StackPanelContent>(39);
                panel.AddAttribute(40, "ChildContent", (RenderFragment)(content => AddText(content, 41, "(x", 989)));
                panel.CloseComponent();
                panel.AddMarkupContent(44, "\r\n            ");

                panel.OpenComponent<StackPanelContent>(45);
                panel.AddAttribute(46, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<TextBlock>(47);
                    content.AddAttribute(48, "TextBinding", "{Binding Path=Number}");
                    // Only the count text enables wrapping; the fixed "(x" and ")" pieces are
                    // written by AddText without it.
                    content.AddAttribute(49, "TextWrap", true);
                    content.AddAttribute(50, "Id", 990);
                    content.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(51, "\r\n            ");

                panel.OpenComponent<StackPanelContent>(52);
                panel.AddAttribute(53, "ChildContent", (RenderFragment)(content => AddText(content, 54, ")", 991)));
                panel.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildKeywordPopup(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CustomControls.PopupButton>(66);
            // The header shows Keyword converted by convEnumToText, with ItemKeywordTextMap
            // supplied as the converter parameter. The content binds the whole data object and
            // renders it with the template keyed ObjectiveCollectItemKeywordPopupTemplate.
            builder.AddAttribute(67, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
            builder.AddAttribute(68, "ContentBinding", "{Binding}");
            builder.AddAttribute(69, "ContentTemplateKey", "ObjectiveCollectItemKeywordPopupTemplate");
            builder.AddAttribute(70, "ButtonAlignment", "Right");
            builder.AddAttribute(71, "Id", 993);
            builder.AddAttribute(72, "ChildContent", (RenderFragment)(parts =>
            {
                // Both parts are declared without attributes, the button part first and the popup
                // part second.
                parts.OpenComponent<ButtonPart>(73);
                parts.CloseComponent();
                parts.AddMarkupContent(74, "\r\n            ");
                parts.OpenComponent<PopupPart>(75);
                parts.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Writes a TextBlock with fixed text and an Id, using three consecutive sequence numbers
        /// that start at the one given. Callers must leave that gap free.
        /// </summary>
        private static void AddText(RenderTreeBuilder builder, int sequence, string text, int id)
        {
            builder.OpenComponent<TextBlock>(sequence);
            builder.AddAttribute(sequence + 1, "TextInit", text);
            builder.AddAttribute(sequence + 2, "Id", id);
            builder.CloseComponent();
        }

        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        /// <summary>
        /// Defaults to -1 when the parameter is not supplied.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;
    }
}
