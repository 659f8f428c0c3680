/*
 * Renders a data template for an item sale: a grid with a small padding holds a horizontal stack
 * panel with a 16 by 16 image followed by a hyperlink. The image source, the hyperlink text and
 * the parameter for "NavigateLinkCommand" all bind to the whole data context through named
 * converters. Both hyperlink bindings pass "ItemObjects" as the converter parameter.
 * BuildRenderTree nests the pieces through local functions called from render fragments, so each
 * piece is built only when its parent fragment runs. As in the other templates, AddChild stores
 * Root and NotifyChildLoaded reports to Parent.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

public class ItemSaleTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<ItemSaleTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_Grid(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<Grid>(5);
                __builder3.AddAttribute(6, "Id", 94);
                __builder3.AddAttribute(7, "Content", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<GridContent>(8);
                    __builder4.AddAttribute(9, "Padding", new Thickness(0, 2, 0, 0));
                    // __BuildRenderTree_StackPanel is declared further down. C# allows a local
                    // function to be called before its declaration, and this lambda only runs when
                    // the grid content renders.
                    __builder4.AddAttribute(10, nameof(GridContent.ChildContent), (RenderFragment)((__builder5) => __BuildRenderTree_StackPanel(__builder5)));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }

            // layout_item
            void __BuildRenderTree_StackPanel(RenderTreeBuilder __builder5)
            {
                // Static, so it captures nothing from the enclosing method or the instance and
                // writes only to the builder it is given. Its sequence numbers 16 to 24 fall
                // between the panel's 15 and the markup's 25, so the numbering follows the order
                // in which the frames are emitted.
                static void BuildRenderTree_StackPanelImage(RenderTreeBuilder __builder6)
                {
                    __builder6.OpenComponent<StackPanelContent>(16);
                    __builder6.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
                    __builder6.AddAttribute(18, nameof(StackPanelContent.ChildContent), (RenderFragment)((__builder7) =>
                    {
                        __builder7.OpenComponent<Image>(19);
                        // With no Path, the binding hands the whole data context to the converter,
                        // not one of its properties.
                        __builder7.AddAttribute(20, "SourceBinding", "{Binding Converter=convItemKeyToImageSource}");
                        __builder7.AddAttribute(21, "Id", 96);
                        __builder7.AddAttribute(22, "Alignment", new Alignment(HorizontalAlignment.Center, VerticalAlignment.Center));
                        __builder7.AddAttribute(23, "Margin", new Thickness(0, 0, 5, 0));
                        __builder7.AddAttribute(24, nameof(Image.Dimension), new Dimension(16, 16));
                        __builder7.CloseComponent();
                    }));
                    __builder6.CloseComponent();
                }

                // item_name
                static void BuildRenderTree_StackPanelHyperlink(RenderTreeBuilder __builder6)
                {
                    __builder6.OpenComponent<StackPanelContent>(26);
                    __builder6.AddAttribute(27, nameof(StackPanelContent.ChildContent), (RenderFragment)((__builder7) =>
                    {
                        __builder7.OpenComponent<Hyperlink>(28);
                        __builder7.AddAttribute(29, "CommandKey", "NavigateLinkCommand");
                        __builder7.AddAttribute(30, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        // The text binding is OneWay, so the shown name follows the source but is
                        // never written back.
                        __builder7.AddAttribute(31, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        __builder7.AddAttribute(32, "Id", 97);
                        __builder7.CloseComponent();
                    }));
                    __builder6.CloseComponent();
                }

                __builder5.OpenComponent<StackPanel>(11);
                __builder5.AddAttribute(12, nameof(StackPanel.Orientation), Orientation.Horizontal);
                __builder5.AddAttribute(13, "Id", 95);
                __builder5.AddAttribute(14, nameof(StackPanel.Margin), new Thickness(0, 2, 0, 0));
                __builder5.AddAttribute(15, nameof(StackPanel.ChildContent), (RenderFragment)((__builder6) =>
                {
                    // The image frames are written before the hyperlink frames, so the image comes
                    // first in the horizontal panel. Sequence 25 between them carries only
                    // whitespace.
                    BuildRenderTree_StackPanelImage(__builder6);
                    __builder6.AddMarkupContent(25, "\r\n                ");
                    BuildRenderTree_StackPanelHyperlink(__builder6);
                }));
                __builder5.CloseComponent();
            }

            __BuildRenderTree_Grid(__builder2);
        }));
        __builder.CloseComponent();
    }

    #endregion LAYOUT ITEM

    public FrameworkElement? Root { get; private set; }

    [Parameter] public IDataTemplateParent? Parent { get; set; }

    [Parameter] public object? DataContext { get; set; }

    [Parameter] public object? HostReference { get; set; }

    [Parameter] public int HostIndex { get; set; } = -1;

    // "IFrameworkElementParent"
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false; // Not Found
    }
    /// <summary>
    /// Each call replaces Root, so the last child added wins.
    /// </summary>
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
