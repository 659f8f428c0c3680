/*
 * Renders the layout Body and then a bordered swatch, 48 by 16, whose background is the data
 * context's Color turned into a brush, with Name as its tooltip. The data context comes from
 * InitLayout during initialization. The component cascades itself to its content, and after the
 * first render it attaches itself to the parent given through SetParent.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemDyeLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Filled before base.OnInitialized runs, so it is in place from the first render on.
            DataContext = e;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching only when firstRender is true keeps the parent from being told again on
            // every re-render.
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Keeps only the latest child; a child that is not a PanelElement yields null through
            // the as cast.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgItemDyeLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<BorderElement>(5);
                childBuilder.AddAttribute(6, "BackgroundBinding", "{Binding Path=Color, Converter=convRgbColorToBrush}");
                childBuilder.AddAttribute(7, "BorderBrushColor", "#000000FF");
                childBuilder.AddAttribute(8, "Id", (object)1263);
                childBuilder.AddAttribute(9, "ToolTipBinding", "{Binding Path=Name}");
                // In WPF thickness syntax this lists left, top, right, bottom: 5 units on each
                // side and none above or below.
                childBuilder.AddAttribute(10, "Margin", "5,0,5,0");
                // The d suffix boxes the sizes as double rather than int.
                childBuilder.AddAttribute(11, "Width", (object)48d);
                childBuilder.AddAttribute(12, "Height", (object)16d);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
