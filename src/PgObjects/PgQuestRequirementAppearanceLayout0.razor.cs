/*
 * Renders a wrapping row that names the bound appearance and follows it with "Only", after the
 * layout's Body and inside a cascading value that exposes this layout. BindingTree supplies the
 * data context during initialization. The first render attaches the layout to the parent given by
 * SetParent, if one is set by then. Later child load reports are passed to that parent as loaded
 * notices for the whole layout, and AddChild keeps the child as the root panel when it is a
 * PanelElement.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestRequirementAppearanceLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            object dContext;
            BindingTree.InitLayout(this, out dContext);
            // Kept before base.OnInitialized so that rendering already has its context.
            DataContext = dContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching happens on the first render only, and it is skipped if no parent was set.
            if (firstRender) Parent?.SetAttachedLayout(this);
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
        {
            // No named child is ever found: child is null and false is returned.
            child = null;
            return false;
        }
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // A child that is not a PanelElement yields null, and each call replaces the stored
            // root.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(System.Windows.FrameworkElement child)
        {
            // Each child that loads triggers another loaded notice for this layout.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestRequirementAppearanceLayout0>>(0);
            // Descendants can receive this instance as a cascading parameter typed to this layout.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                // The row holds the appearance text and then "Only". An appearance that maps to
                // "Human", for example, gives "Human Only".
                content.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
                content.AddAttribute(6, "Id", 2527);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(10);
                        // convEnumToText converts the Appearance enum into display text, using
                        // AppearanceTextMap as its table.
                        item.AddAttribute(11, "TextBinding", "{Binding Path=Appearance, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AppearanceTextMap}}");
                        item.AddAttribute(12, "Id", 2528);
                        // Five units of right margin, in left, top, right, bottom order, separate
                        // the appearance text from "Only".
                        item.AddAttribute(13, "Margin", "0,0,5,0");
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(14, "\r\n    ");
                    panel.OpenComponent<WrapPanelContent>(15);
                    panel.AddAttribute(16, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<System.Windows.Controls.TextBlock>(17);
                        item.AddAttribute(18, "Text", "Only");
                        item.AddAttribute(19, "Id", 2529);
                        item.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
