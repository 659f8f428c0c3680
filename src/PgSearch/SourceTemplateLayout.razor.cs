/*
 * Renders a data template for a source entry as a dock panel with two regions: a left-docked
 * hyperlink, then a region holding a text block. All three bindings take the whole data context
 * through different converters: one gives the link's navigation parameter, one its text, and one
 * the text block's content. BuildRenderTree chains local functions from the dock panel to its
 * content, then to the hyperlink and the second region. Each function is called from the render
 * fragment of its parent, inside a CascadingValue of this instance placed after Body. AddChild
 * records Root, and NotifyChildLoaded reports to Parent.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

public class SourceTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    // LAYOUT -----------------------------

    #region LAYOUT ITEM

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<SourceTemplateLayout>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddContent(3, Body);
            __builder2.AddMarkupContent(4, "\r\n\r\n");

            // layout_item
            void __BuildRenderTree_DockPanel(RenderTreeBuilder __builder3)
            {
                __builder3.OpenComponent<DockPanel>(5);
                __builder3.AddAttribute(6, "Id", 89);
                // The content function is declared below. The lambda defers the call until the
                // dock panel renders its child content.
                __builder3.AddAttribute(7, nameof(DockPanel.ChildContent), (RenderFragment)((__builder4) => __BuildRenderTree_DockPanelContent(__builder4)));
                __builder3.CloseComponent();
            }

            // layout_item
            void __BuildRenderTree_DockPanelContent(RenderTreeBuilder __builder5)
            {
                __builder5.OpenComponent<DockPanelContent>(8);
                // Dock is given as a string: the first region gets "Left" and the second, built at
                // 526, gets "None".
                __builder5.AddAttribute(9, nameof(DockPanelContent.Dock), "Left");
                __builder5.AddAttribute(10, nameof(DockPanelContent.ChildContent), (RenderFragment)((__builder6) =>
                {
                    __builder6.OpenComponent<DockPanelContainer>(11);
                    __builder6.AddAttribute(12, nameof(DockPanelContainer.ChildContent), (RenderFragment)((__builder7) => __BuildRenderTree_Hyperlink(__builder7)));
                    __builder6.CloseComponent();
                    // Sequence numbers 13 to 17 are used inside the hyperlink function, so this
                    // markup takes 18 and the second region continues from 19. Keeping every
                    // number unique in this layout keeps Blazor's diff matching stable.
                    __builder6.AddMarkupContent(18, "\r\n        ");
                    __BuildRenderTree_DockPanelContentList(__builder6);
                }));
                __builder5.CloseComponent();
            }

            void __BuildRenderTree_Hyperlink(RenderTreeBuilder __builder6)
            {
                __builder6.OpenComponent<Hyperlink>(13);
                __builder6.AddAttribute(14, nameof(Hyperlink.CommandKey), "NavigateLinkCommand");
                __builder6.AddAttribute(15, nameof(Hyperlink.CommandParameterBinding), "{Binding Converter=convSourceToLink}");
                // OneWay: the link text follows the source and is never written back.
                __builder6.AddAttribute(16, nameof(Hyperlink.TextBinding), "{Binding Converter=convSourceToLinkName, Mode=OneWay}");
                __builder6.AddAttribute(17, "Id", 90);
                __builder6.CloseComponent();
            }

            void __BuildRenderTree_DockPanelContentList(RenderTreeBuilder __builder6)
            {
                __builder6.OpenComponent<DockPanelContent>(19);
                __builder6.AddAttribute(20, nameof(DockPanelContent.Dock), "None");
                __builder6.AddAttribute(21, nameof(DockPanelContent.ChildContent), (RenderFragment)((__builder7) =>
                {
                    __builder7.OpenComponent<DockPanelContainer>(22);
                    // This is the only container in the layout with IsLast set, and it is the one
                    // holding the text block.
                    __builder7.AddAttribute(23, nameof(DockPanelContainer.IsLast), true);
                    __builder7.AddAttribute(24, nameof(DockPanelContainer.Padding), new Thickness(5, 0, 0, 0));
                    __builder7.AddAttribute(25, nameof(DockPanelContainer.ChildContent), (RenderFragment)((__builder8) =>
                    {
                        __builder8.OpenComponent<TextBlock>(26);
                        __builder8.AddAttribute(27, nameof(Hyperlink.TextBinding), "{Binding Converter=convSourceToMethod}");
                        __builder8.AddAttribute(28, "Id", 91);
                        // The container's padding and the text block's margin both put 5 in the
                        // same, first, of the four Thickness positions.
                        __builder8.AddAttribute(29, nameof(TextBlock.Margin), new Thickness(5, 0, 0, 0));
                        __builder8.CloseComponent();
                    }));
                    __builder7.CloseComponent();
                }));
                __builder6.CloseComponent();
            }

            __BuildRenderTree_DockPanel(__builder2);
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
    public void AddChild(FrameworkElement child) => Root = child;
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }
    /// <summary>
    /// If Parent is null, the loaded notice is simply dropped.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);
}
