/*
 * Draws a colored swatch after the layout's Body: a bordered box sized 48 by 16 whose fill binds
 * to Color through a brush converter and whose tooltip shows Name. The component receives its data
 * context at initialization and passes itself down as a cascading value. After its first render it
 * attaches to whatever parent SetParent stored; with no parent, attach and load notifications are
 * dropped.
 */
namespace PgObjects
{
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using WpfLayout.Blazor;

    public class PgItemDyeLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object e);
            // Taken from the out parameter of InitLayout and set ahead of the base call, so the
            // first render already has it.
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
            if (firstRender)
                Parent?.SetAttachedLayout(this);
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Always reports failure; the name argument is never examined.
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Forwards any child's load as the load of this layout; nothing is sent when Parent is
            // null.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgItemDyeLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, Body);
                childBuilder.AddMarkupContent(4, "\r\n\r\n");
                childBuilder.OpenComponent<BorderElement>(5);
                // Path=Color reads the Color member of the data context before the converter turns
                // it into a brush.
                childBuilder.AddAttribute(6, "BackgroundBinding", "{Binding Path=Color, Converter=convRgbColorToBrush}");
                childBuilder.AddAttribute(7, "BorderBrushColor", "#000000FF");
                childBuilder.AddAttribute(8, "Id", (object)1264);
                childBuilder.AddAttribute(9, "ToolTipBinding", "{Binding Path=Name}");
                childBuilder.AddAttribute(10, "Margin", "5,0,5,0");
                // With the d suffix, 48 and 16 stay double-typed when boxed as object.
                childBuilder.AddAttribute(11, "Width", (object)48d);
                childBuilder.AddAttribute(12, "Height", (object)16d);
                childBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
