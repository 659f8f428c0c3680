/*
 * Renders one horizontal row for a data item: a 16 by 16 image whose source is the item's
 * ObjectIconId passed through convIdToImageSource, then a hyperlink showing ObjectName.
 * OnInitialized takes the data context from BindingTree.InitLayout before Blazor first builds the
 * tree. The layout cascades itself to its descendants and keeps the panel handed to AddChild as
 * RootPanel. It talks to its ILayoutParent only after SetParent: it forwards loaded notices and
 * attaches itself once after the first render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class BrewItemKeywordPopupItemTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // InitLayout returns the context through the out parameter; Blazor runs OnInitialized
            // before BuildRenderTree, so DataContext is already set when the elements below are
            // created.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Null until SetParent runs; every use goes through ?., so without a parent the attach and
        /// loaded calls are skipped silently.
        /// </summary>
        public ILayoutParent? Parent { get; private set; }
        public object DataContext { get; private set; } = null!;
        public PanelElement? RootPanel { get; private set; }
        public void SetParent(ILayoutParent parent) => Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // firstRender is true on one render only, so the layout attaches once; if Parent is
            // still null at that moment, the attach is skipped and never retried.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No names are tracked, so every lookup sets child to null and returns false, whatever
            // name is asked for.
            child = null;
            return false;
        }

        /// <summary>
        /// Each call overwrites RootPanel; the as cast turns a child of any other type into null
        /// instead of throwing, so a later non-panel child clears an earlier panel.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.BrewItemKeywordPopupItemTemplateLayout0" Value="this">
            __builder.OpenComponent<CascadingValue<BrewItemKeywordPopupItemTemplateLayout0>>(0);
            // Passing this makes the layout reachable by any descendant that declares a cascading
            // parameter of this exact class type.
            __builder.AddAttribute(1, nameof(CascadingValue<BrewItemKeywordPopupItemTemplateLayout0>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<BrewItemKeywordPopupItemTemplateLayout0>.ChildContent), (RenderFragment)((__builder2) =>
            {
                // The first integer arguments are Blazor sequence numbers; they stay fixed per
                // call site and rise in source order so diffing can match frames across renders.
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Controls.StackPanelElement Orientation="Orientation.Horizontal" Id="15" Margin="0,2,0,0">
                __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
                __builder2.AddAttribute(6, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                __builder2.AddAttribute(7, "Id", (int)(15));
                __builder2.AddAttribute(8, "Margin", "0,2,0,0");
                __builder2.AddAttribute(9, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    // <WpfLayout.Blazor.StackPanelContent>
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(10);
                    __builder3.AddAttribute(11, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        // <System.Windows.Controls.Image SourceBinding="{Binding Path=ObjectIconId, Converter=convIdToImageSource}" Id="16" Width="16" Height="16" Margin="0,0,5,0" VerticalAlignment="VerticalAlignment.Center" />
                        __builder4.OpenComponent<System.Windows.Controls.Image>(12);
                        // The binding is given as markup text: Path picks ObjectIconId from the
                        // data item, and the converter named convIdToImageSource turns it into the
                        // image source.
                        __builder4.AddAttribute(13, "SourceBinding", @"{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                        __builder4.AddAttribute(14, "Id", (int)(16));
                        __builder4.AddAttribute(15, "VerticalAlignment", (WpfLayout.Blazor.VerticalAlignment)(global::WpfLayout.Blazor.VerticalAlignment.Center));
                        __builder4.AddAttribute(16, "Margin", "0,0,5,0");
                        __builder4.AddAttribute(17, "Width", (double)(16d));
                        __builder4.AddAttribute(18, "Height", (double)(16d));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    // </WpfLayout.Blazor.StackPanelContent>
                    __builder3.AddMarkupContent(19, "\r\n    ");
                    // <WpfLayout.Blazor.StackPanelContent>
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(20);
                    __builder3.AddAttribute(21, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding}" TextBinding="{Binding Path=ObjectName, Mode=OneWay}" NavigateUri="unused" Id="17" />
                        __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(22);
                        __builder4.AddAttribute(23, "Command", "NavigateLinkCommand");
                        // An empty {Binding} hands the whole data item to NavigateLinkCommand,
                        // while TextBinding reads only ObjectName; Mode=OneWay makes the text
                        // follow the item without writing anything back.
                        __builder4.AddAttribute(24, "CommandParameterBinding", @"{Binding}");
                        __builder4.AddAttribute(25, "TextBinding", @"{Binding Path=ObjectName, Mode=OneWay}");
                        __builder4.AddAttribute(26, "NavigateUri", "unused");
                        __builder4.AddAttribute(27, "Id", (int)(17));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    // </WpfLayout.Blazor.StackPanelContent>
                }));
                __builder2.CloseComponent();
                // </System.Windows.Controls.StackPanelElement>
            }
            ));
            __builder.CloseComponent();
        }
    }
}
