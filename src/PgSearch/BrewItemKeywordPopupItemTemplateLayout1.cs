/*
 * Builds a single horizontal row: a 16 by 16 icon bound to ObjectIconId through
 * convIdToImageSource, and beside it a hyperlink that shows ObjectName and passes the whole item
 * to NavigateLinkCommand. The data context comes from BindingTree.InitLayout during OnInitialized,
 * ahead of the first BuildRenderTree. The component cascades itself downward and keeps whatever
 * panel arrives through AddChild. Parent calls happen only once SetParent has supplied a parent:
 * loaded notices are forwarded, and the layout attaches itself after its first render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
namespace PgSearch
{
    public class BrewItemKeywordPopupItemTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The out parameter of InitLayout carries the context; assigning it here, before
            // BuildRenderTree, gives the bindings below a context on the very first build.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Stays null until SetParent; the ?. calls below then do nothing, so a parentless layout
        /// still renders.
        /// </summary>
        public ILayoutParent? Parent { get; private set; }
        public object DataContext { get; private set; } = null!;
        public PanelElement? RootPanel { get; private set; }
        public void SetParent(ILayoutParent parent) => Parent = parent;

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching happens only on the first render; a parent set afterwards never receives
            // SetAttachedLayout from this instance.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // Nothing is registered by name, so the out value is null and the result false for
            // every name.
            child = null;
            return false;
        }

        /// <summary>
        /// RootPanel holds only the latest child; anything that is not a PanelElement becomes null
        /// through the as cast.
        /// </summary>
        public void AddChild(System.Windows.FrameworkElement child) => RootPanel = child as PanelElement;
        /// <summary>
        /// The parent is told about this layout, not about the child argument, which is not used.
        /// </summary>
        public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // <CascadingValue TValue="PgSearch.BrewItemKeywordPopupItemTemplateLayout1" Value="this">
            __builder.OpenComponent<CascadingValue<BrewItemKeywordPopupItemTemplateLayout1>>(0);
            // The layout itself is the cascaded value, visible to descendants asking for a
            // BrewItemKeywordPopupItemTemplateLayout1 cascading parameter.
            __builder.AddAttribute(1, nameof(CascadingValue<BrewItemKeywordPopupItemTemplateLayout1>.Value), this);
            __builder.AddAttribute(2, nameof(CascadingValue<BrewItemKeywordPopupItemTemplateLayout1>.ChildContent), (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");

                // <System.Windows.Controls.StackPanelElement Orientation="Orientation.Horizontal" Id="18" Margin="0,2,0,0">
                __builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
                __builder2.AddAttribute(6, "Orientation", (WpfLayout.Blazor.Orientation)(global::WpfLayout.Blazor.Orientation.Horizontal));
                __builder2.AddAttribute(7, "Id", (int)(18));
                __builder2.AddAttribute(8, "Margin", "0,2,0,0");
                __builder2.AddAttribute(9, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    // <WpfLayout.Blazor.StackPanelContent>
                    __builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(10);
                    __builder3.AddAttribute(11, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        // <System.Windows.Controls.Image SourceBinding="{Binding Path=ObjectIconId, Converter=convIdToImageSource}" Id="19" Width="16" Height="16" Margin="0,0,5,0" VerticalAlignment="VerticalAlignment.Center" />
                        __builder4.OpenComponent<System.Windows.Controls.Image>(12);
                        // ObjectIconId is read from the data item and converted by
                        // convIdToImageSource; the binding travels as a plain string.
                        __builder4.AddAttribute(13, "SourceBinding", @"{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
                        __builder4.AddAttribute(14, "Id", (int)(19));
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
                        // <System.Windows.Documents.Hyperlink Command="NavigateLinkCommand" CommandParameterBinding="{Binding}" TextBinding="{Binding Path=ObjectName, Mode=OneWay}" NavigateUri="unused" Id="20" />
                        __builder4.OpenComponent<System.Windows.Documents.Hyperlink>(22);
                        __builder4.AddAttribute(23, "Command", "NavigateLinkCommand");
                        // {Binding} without a path makes the command parameter the data item
                        // itself, while TextBinding shows only its ObjectName, one way.
                        __builder4.AddAttribute(24, "CommandParameterBinding", @"{Binding}");
                        __builder4.AddAttribute(25, "TextBinding", @"{Binding Path=ObjectName, Mode=OneWay}");
                        __builder4.AddAttribute(26, "NavigateUri", "unused");
                        __builder4.AddAttribute(27, "Id", (int)(20));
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
