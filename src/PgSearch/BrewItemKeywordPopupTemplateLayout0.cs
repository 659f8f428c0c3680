/*
 * Draws a bordered popup whose content is a scroll viewer capped at 300 in height, holding an
 * items control. The items control takes its items from the data context's Keyword through the
 * convItemKeywordToItemCollection converter. It names BrewItemKeywordPopupItemTemplate as the
 * template for each entry, the same prefix the item template layout classes carry. Setup follows
 * the same order as the other layouts: BindingTree.InitLayout fills DataContext in OnInitialized,
 * BuildRenderTree cascades the component, and after the first render it attaches to the parent set
 * through SetParent, if there is one.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class BrewItemKeywordPopupTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Blazor calls OnInitialized before BuildRenderTree, so the context from InitLayout is
            // stored before ItemsSourceBinding is created below.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Null until SetParent; the ?. uses make SetAttachedLayout and NotifyLayoutLoaded no-ops
        /// without a parent.
        /// </summary>
        public ILayoutParent? Parent { get; private set; }
        public object DataContext { get; private set; } = null!;
        public PanelElement? RootPanel { get; private set; }
        public void SetParent(ILayoutParent parent) => Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Only the first render attaches, so re-renders never repeat SetAttachedLayout; a
            // parent set later is not attached to.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Replaced on each call; the as cast yields null for a child that is not a PanelElement.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.BrewItemKeywordPopupTemplateLayout0" Value="this">
            __builder.OpenComponent<CascadingValue<BrewItemKeywordPopupTemplateLayout0>>(0);
            // The component cascades itself, so descendants with a cascading parameter of this
            // type receive this instance.
            __builder.AddAttribute(1, nameof(CascadingValue<BrewItemKeywordPopupTemplateLayout0>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<BrewItemKeywordPopupTemplateLayout0>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Controls.BorderElement BackgroundColor="#FFFFFFFF" BorderBrushColor="#808080FF" BorderThickness="1,1,1,1" Id="21">
                __builder2.OpenComponent<System.Windows.Controls.BorderElement>(5);
                __builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
                __builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
                // Colours and thickness are passed as strings; 1,1,1,1 puts the same width on all
                // four sides.
                __builder2.AddAttribute(8, "BorderThickness", "1,1,1,1");
                __builder2.AddAttribute(9, "Id", (int)(21));
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    // <WpfLayout.Blazor.BorderContent>
                    __builder3.OpenComponent<WpfLayout.Blazor.BorderContent>(11);
                    __builder3.AddAttribute(12, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        // <System.Windows.Controls.ScrollViewerElement MaxHeight="300" Id="22">
                        __builder4.OpenComponent<System.Windows.Controls.ScrollViewerElement>(13);
                        __builder4.AddAttribute(14, "Id", (int)(22));
                        // Only a maximum is set, with no fixed Height, so a short list keeps its
                        // natural height and only a longer one reaches the 300 cap.
                        __builder4.AddAttribute(15, "MaxHeight", (double)(300d));
                        __builder4.AddAttribute(16, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            // <WpfLayout.Blazor.ScrollViewerContent>
                            __builder5.OpenComponent<WpfLayout.Blazor.ScrollViewerContent>(17);
                            __builder5.AddAttribute(18, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                // <System.Windows.Controls.ItemsControlElement _ItemsTypeArg_0="object" Id="23" Margin="2,0,2,2" ItemsSourceBinding="{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}" ItemTemplate="BrewItemKeywordPopupItemTemplate">
                                __builder6.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(19);
                                // Keyword is taken from the data context and run through
                                // convItemKeywordToItemCollection; the converted result becomes
                                // the item source.
                                __builder6.AddAttribute(20, "ItemsSourceBinding", @"{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}");
                                // The template is named by string rather than by type; renaming
                                // the BrewItemKeywordPopupItemTemplate layouts requires changing
                                // this text too.
                                __builder6.AddAttribute(21, "ItemTemplate", "BrewItemKeywordPopupItemTemplate");
                                __builder6.AddAttribute(22, "Id", (int)(23));
                                __builder6.AddAttribute(23, "Margin", "2,0,2,2");
                                __builder6.AddAttribute(24, "ChildContent", (RenderFragment)(__builder7 =>
                                {
                                    // <WpfLayout.Blazor.ItemsControlContent>
                                    __builder7.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(25);
                                    __builder7.CloseComponent();
                                    // </WpfLayout.Blazor.ItemsControlContent>
                                }));
                                __builder6.CloseComponent();
                                // </System.Windows.Controls.ItemsControlElement>
                            }));
                            __builder5.CloseComponent();
                            // </WpfLayout.Blazor.ScrollViewerContent>
                        }));
                        __builder4.CloseComponent();
                        // </System.Windows.Controls.ScrollViewerElement>
                    }));
                    __builder3.CloseComponent();
                    // </WpfLayout.Blazor.BorderContent>
                }));
                __builder2.CloseComponent();
                // </System.Windows.Controls.BorderElement>
            }
            ));
            __builder.CloseComponent();
        }
    }
}
