/*
 * Builds the row template for one barter entry: a horizontal StackPanel with an icon, a navigation
 * link and a text cell. Every cell takes its data from the same item: the first two convert its
 * Key against ItemObjects, and the third converts the whole item. The icon cell hands its
 * converted object to the template keyed "BarterCellIconTemplate", the name of the icon layout in
 * this document. As in the other layouts, the render tree cascades this instance, and child
 * callbacks set Root and forward load notices to Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
    public class BarterCellTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        [Parameter]
        public IDataTemplateParent Parent { get; set; }

        [Parameter]
        public object DataContext { get; set; }

        [Parameter]
        public object HostReference { get; set; }

        [Parameter]
        public int HostIndex { get; set; } = -1;

        public System.Windows.FrameworkElement Root { get; private set; }

        /// <summary>
        /// Always reports no match, whatever the name, so callers can't locate named elements
        /// inside this template.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(System.Windows.FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // With no Parent set, a load notice is dropped without error.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers in this method are fixed literals so the renderer can match frames
            // between renders; they must stay unique and unchanged per source position, not
            // computed.
            builder.OpenComponent<CascadingValue<BarterCellTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // Body renders first, then whitespace-only markup, then the panel, so the panel
                // always follows any layout body.
                layoutBuilder.AddContent(3, Body);
                layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
                // Horizontal orientation places the three cells side by side in source order:
                // icon, link, text.
                layoutBuilder.OpenComponent<StackPanel>(5);
                layoutBuilder.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                layoutBuilder.AddAttribute(7, "Id", 99);
                layoutBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(panelBuilder =>
                {
                    panelBuilder.OpenComponent<StackPanelContent>(9);
                    // Thickness takes left, top, right, bottom, so (0, 0, 5, 0) leaves 5 units
                    // after the icon cell and none on the other sides.
                    panelBuilder.AddAttribute(10, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
                    panelBuilder.AddAttribute(11, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<ContentControl>(12);
                        // The Key is converted with ItemObjects as the converter parameter; OneWay
                        // means the binding only flows from the item to the control.
                        contentBuilder.AddAttribute(13, "ContentBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=ItemObjects, Mode=OneWay}");
                        // The converted object is shown through a separate template looked up by
                        // this key, not by markup inside this cell.
                        contentBuilder.AddAttribute(14, "ContentTemplateKey", "BarterCellIconTemplate");
                        contentBuilder.AddAttribute(15, "Id", 100);
                        contentBuilder.AddAttribute(16, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Center));
                        contentBuilder.AddAttribute(17, "Margin", new System.Windows.Thickness(0, 0, 5, 0));
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                    panelBuilder.AddMarkupContent(18, "\r\n    ");
                    panelBuilder.OpenComponent<StackPanelContent>(19);
                    panelBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<Hyperlink>(21);
                        contentBuilder.AddAttribute(22, "CommandKey", "NavigateLinkCommand");
                        // The command parameter and the link text use the same Key and parameter
                        // but different converters, so the link acts on the object and shows its
                        // name.
                        contentBuilder.AddAttribute(23, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        contentBuilder.AddAttribute(24, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        contentBuilder.AddAttribute(25, "TextWrap", true);
                        contentBuilder.AddAttribute(26, "Id", 101);
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                    panelBuilder.AddMarkupContent(27, "\r\n    ");
                    panelBuilder.OpenComponent<StackPanelContent>(28);
                    panelBuilder.AddAttribute(29, "Padding", new System.Windows.Thickness(5, 0, 0, 0));
                    panelBuilder.AddAttribute(30, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenComponent<TextBlock>(31);
                        // A binding with no Path takes the whole item as its source, so
                        // convObjectToText gets the entire entry, not a single property.
                        contentBuilder.AddAttribute(32, "TextBinding", "{Binding Converter=convObjectToText}");
                        contentBuilder.AddAttribute(33, "Id", 102);
                        contentBuilder.AddAttribute(34, "Margin", new System.Windows.Thickness(5, 0, 0, 0));
                        contentBuilder.CloseComponent();
                    }));
                    panelBuilder.CloseComponent();
                }));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
