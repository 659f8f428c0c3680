// **MACHINE GENERATED - DO NOT EDIT
// Source: PgSourceGiftLayout.razor
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
namespace PgObjects
{
    public class PgSourceGiftLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var vmData);
            DataContext = vmData;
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
            {
                Parent?.SetAttachedLayout(this);
            }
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
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgSourceGiftLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<StackPanelElement>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 3223);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<StackPanelContent>(9);
                    panel.AddAttribute(10, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(11);
                        cell.AddAttribute(12, "Text", "Gift from");
                        cell.AddAttribute(13, "Id", 3224);
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(14, "\r\n    ");
                    panel.OpenComponent<StackPanelContent>(15);
                    panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<ContentControl>(17);
                        cell.AddAttribute(18, "ContentBinding", "{Binding Path=Npc}");
                        cell.AddAttribute(19, "Id", 3225);
                        cell.AddAttribute(20, "Margin", "5,0,0,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
