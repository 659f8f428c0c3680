using System.ComponentModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Data;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using System.Windows.Shapes;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace PgObjects
{
    public class PgQuestObjectiveDruidKillLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent  {
    protected override void OnInitialized()
    {
        object dataContext;
        BindingTree.InitLayout(this, out dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }
    public void SetParent(ILayoutParent parent) {
     Parent = parent;	}

    protected override void OnAfterRender(bool firstRender){
        base.OnAfterRender(firstRender);
        if (firstRender) {Parent?.SetAttachedLayout(this);}
    }

    public ILayoutParent Parent {get; private set;}
    public object DataContext {get; private set;}
    public PanelElement RootPanel {get; private set;}

    public bool FindChildByName(string name, out FrameworkElement? child) {
        child = default;
        return false;
    }

    public void AddChild(FrameworkElement child) {
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child) {
        Parent?.NotifyLayoutLoaded(this);
    }
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<CascadingValue<PgQuestObjectiveDruidKillLayout0>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            layout.AddContent(3, Body);
            layout.OpenComponent<System.Windows.Controls.WrapPanelElement>(4);
            layout.AddAttribute(5, "Id", 1795);
            layout.AddAttribute(6, "ChildContent", (RenderFragment)(wrap =>
            {
                wrap.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(7);
                wrap.AddAttribute(8, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<System.Windows.Controls.StackPanelElement>(9);
                    cell.AddAttribute(10, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    cell.AddAttribute(11, "Id", 1796);
                    cell.AddAttribute(12, "Margin", "0,0,5,0");
                    cell.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<WpfLayout.Blazor.StackPanelContent>(14);
                        stack.AddAttribute(15, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<System.Windows.Controls.TextBlock>(16);
                            item.AddAttribute(17, "Text", "•");
                            item.AddAttribute(18, "Id", 1797);
                            item.AddAttribute(19, "Margin", "0,0,2,0");
                            item.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.OpenComponent<WpfLayout.Blazor.StackPanelContent>(20);
                        stack.AddAttribute(21, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<System.Windows.Controls.TextBlock>(22);
                            item.AddAttribute(23, "TextBinding", "{Binding Path=Description}");
                            item.AddAttribute(24, "Id", 1798);
                            item.CloseComponent();
                        }));
                        stack.CloseComponent();
                    }));
                    cell.CloseComponent();
                }));
                wrap.CloseComponent();

                wrap.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(25);
                wrap.AddAttribute(26, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<System.Windows.Controls.StackPanelElement>(27);
                    cell.AddAttribute(28, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    cell.AddAttribute(29, "Id", 1799);
                    cell.AddAttribute(30, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    cell.AddAttribute(31, "Margin", "0,0,5,0");
                    cell.AddAttribute(32, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<WpfLayout.Blazor.StackPanelContent>(33);
                        stack.AddAttribute(34, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<System.Windows.Controls.TextBlock>(35);
                            item.AddAttribute(36, "Text", "(x");
                            item.AddAttribute(37, "Id", 1800);
                            item.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.OpenComponent<WpfLayout.Blazor.StackPanelContent>(38);
                        stack.AddAttribute(39, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<System.Windows.Controls.TextBlock>(40);
                            item.AddAttribute(41, "TextBinding", "{Binding Path=Number}");
                            item.AddAttribute(42, "TextWrap", true);
                            item.AddAttribute(43, "Id", 1801);
                            item.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.OpenComponent<WpfLayout.Blazor.StackPanelContent>(44);
                        stack.AddAttribute(45, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<System.Windows.Controls.TextBlock>(46);
                            item.AddAttribute(47, "Text", ")");
                            item.AddAttribute(48, "Id", 1802);
                            item.CloseComponent();
                        }));
                        stack.CloseComponent();
                    }));
                    cell.CloseComponent();
                }));
                wrap.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
}
