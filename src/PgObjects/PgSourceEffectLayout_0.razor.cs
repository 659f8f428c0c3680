// **MACHINE GENERATED - DO NOT EDIT
// Source: PgSourceEffectLayout.razor
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Controls;
namespace PgObjects
{
    public class PgSourceEffectLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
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
            builder.OpenComponent<CascadingValue<PgSourceEffectLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "Command", "NavigateLinkCommand");
                content.AddAttribute(7, "CommandParameterBinding", "{Binding Path=Effect_Key, Converter=convKeyToObject, ConverterParameter=EffectObjects}");
                content.AddAttribute(8, "TextBinding", "{Binding Path=Effect_Key, Converter=convKeyToObjectName, ConverterParameter=EffectObjects, Mode=OneWay}");
                content.AddAttribute(9, "NavigateUri", "unused");
                content.AddAttribute(10, "TextWrap", true);
                content.AddAttribute(11, "Id", 3221);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
