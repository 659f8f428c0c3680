/*
 * Defines a Blazor layout that renders a dock panel with a vertical, wrapping list of icons docked
 * left and a wrapping text block beside it, both bound to the layout's data context. OnInitialized
 * gets that data context from BindingTree before anything renders. BuildRenderTree passes the
 * layout itself down as a cascading value so nested elements can reach it. After the first render
 * the layout attaches itself to the parent given through SetParent, and each child load is
 * reported to that parent as a load of the layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgPowerEffectSimpleLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context is set before base.OnInitialized, so it is already in place when
            // the base class runs and when the render tree binds against it.
            BindingTree.InitLayout( this, out var dataContext );
            DataContext = dataContext;

            base.OnInitialized();
        }

        public void SetParent( ILayoutParent parent )
        {
            // Parent stays null until this is called, and every use of Parent is null-conditional,
            // so a layout with no parent skips attaching and load notifications.
            Parent = parent;
        }

        protected override void OnAfterRender( bool firstRender )
        {
            base.OnAfterRender( firstRender );

            // The parent is told only once, after the component's first render, and is not told
            // again on re-renders.
            if (firstRender)
            {
                Parent?.SetAttachedLayout( this );
            }
        }

        public ILayoutParent Parent { get; private set; } = null;
        public object DataContext { get; private set; } = null;

        public PanelElement RootPanel { get; private set; } = null;

        public bool FindChildByName( string name, out System.Windows.FrameworkElement child )
        {
            // A lookup by name never succeeds: for any name, including null, the out value is null
            // and the result is false.
            child = null;

            return false;
        }

        public void AddChild( System.Windows.FrameworkElement child )
        {
            // Each call replaces the earlier value, so a child that is not a PanelElement sets
            // this to null instead of keeping a panel added before it.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded( System.Windows.FrameworkElement child )
        {
            // The child argument is ignored. Every child load reaches the parent as a load of the
            // whole layout, so several notifying children give several notifications.
            Parent?.NotifyLayoutLoaded( this );
        }

        protected override void BuildRenderTree( RenderTreeBuilder builder )
        {
            // Blazor's diff matches frames by their sequence numbers, which is why 0 to 31 are
            // fixed constants that must not change between renders. Cascading this instance lets
            // descendants look the layout up by its type.
            builder.OpenComponent<CascadingValue<PgPowerEffectSimpleLayout1>>( 0 );
            builder.AddAttribute( 1, "Value", this );
            builder.AddAttribute( 2, "ChildContent", new RenderFragment( layoutBuilder =>
            {
                // The routed Body is rendered ahead of the dock panel.
                layoutBuilder.AddContent( 3, Body );
                layoutBuilder.AddMarkupContent( 4, "\r\n\r\n" );
                layoutBuilder.OpenComponent<System.Windows.Controls.DockPanelElement>( 5 );
                // Each element gets its own Id; this layout uses 1502, 1503 and 1504.
                layoutBuilder.AddAttribute( 6, "Id", 1502 );
                layoutBuilder.AddAttribute( 7, "ChildContent", new RenderFragment( dockBuilder =>
                {
                    dockBuilder.OpenComponent<DockPanelContent>( 8 );
                    dockBuilder.AddAttribute( 9, "Dock", "Left" );
                    dockBuilder.AddAttribute( 10, "ChildContent", new RenderFragment( contentBuilder =>
                    {
                        contentBuilder.OpenComponent<DockPanelContainer>( 11 );
                        contentBuilder.AddAttribute( 12, "ChildContent", new RenderFragment( iconBuilder =>
                        {
                            iconBuilder.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>( 13 );
                            // Items come from the IconIdList path of the data context and are each
                            // drawn with the template named PgPowerImage, stacked vertically and
                            // wrapping.
                            iconBuilder.AddAttribute( 14, "ItemsSourceBinding", "{Binding Path=IconIdList}" );
                            iconBuilder.AddAttribute( 15, "ItemTemplate", "PgPowerImage" );
                            iconBuilder.AddAttribute( 16, "PanelOrientation", Orientation.Vertical );
                            iconBuilder.AddAttribute( 17, "PanelWrap", true );
                            iconBuilder.AddAttribute( 18, "Id", 1503 );
                            iconBuilder.AddAttribute( 19, "ChildContent", new RenderFragment( itemsBuilder =>
                            {
                                itemsBuilder.OpenComponent<ItemsControlContent<object>>( 20 );
                                itemsBuilder.CloseComponent();
                            } ) );
                            iconBuilder.CloseComponent();
                        } ) );
                        contentBuilder.CloseComponent();
                        contentBuilder.AddMarkupContent( 21, "\r\n        " );
                        // This second DockPanelContent is emitted inside the first one's child
                        // content, right after the icon container, not beside it.
                        contentBuilder.OpenComponent<DockPanelContent>( 22 );
                        contentBuilder.AddAttribute( 23, "Dock", "None" );
                        contentBuilder.AddAttribute( 24, "ChildContent", new RenderFragment( lastBuilder =>
                        {
                            lastBuilder.OpenComponent<DockPanelContainer>( 25 );
                            // This container carries the IsLast flag, and its Dock above is None;
                            // it holds the text block bound to Description, with wrapping on.
                            lastBuilder.AddAttribute( 26, "IsLast", true );
                            lastBuilder.AddAttribute( 27, "ChildContent", new RenderFragment( textBuilder =>
                            {
                                textBuilder.OpenComponent<System.Windows.Controls.TextBlock>( 28 );
                                textBuilder.AddAttribute( 29, "TextBinding", "{Binding Path=Description}" );
                                textBuilder.AddAttribute( 30, "TextWrap", true );
                                textBuilder.AddAttribute( 31, "Id", 1504 );
                                textBuilder.CloseComponent();
                            } ) );
                            lastBuilder.CloseComponent();
                        } ) );
                        contentBuilder.CloseComponent();
                    } ) );
                    dockBuilder.CloseComponent();
                } ) );
                layoutBuilder.CloseComponent();
            } ) );
            builder.CloseComponent();
        }
    }
}
