/*
 * Renders a list filled from the data context's ReceiveTable, with each entry drawn by the
 * template named BarterCellTemplate. The layout also registers itself with a parent layout.
 * BindingTree supplies the data context before base initialization. The parent learns of the
 * layout only on the first render, which requires SetParent to have been called before then.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using WpfLayout.Blazor;

namespace PgSearch
{
public class BarterReceiveCellTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent
{
protected override void OnInitialized()
{
BindingTree.InitLayout(this, out var d);
DataContext = d;
base.OnInitialized();
}

public void SetParent(ILayoutParent parent)
{
Parent = parent;
}

protected override void OnAfterRender(bool firstRender)
{
base.OnAfterRender(firstRender);

if(firstRender)
{
Parent?.SetAttachedLayout(this);
}
}

public ILayoutParent Parent { get; private set; }

public object DataContext { get; private set; }

public PanelElement RootPanel { get; private set; }

public bool FindChildByName(string name, out FrameworkElement child)
{
// Every name, null or empty included, gives false and a null child.
child = null;

return(false);
}

public void AddChild(FrameworkElement child)
{
// A child of any type other than PanelElement makes RootPanel null.
RootPanel = child as PanelElement;
}

public void NotifyChildLoaded(FrameworkElement child)
{
// Silent when no parent is set, and the loaded child itself is not passed on.
Parent?.NotifyLayoutLoaded(this);
}

protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
__Blazor.PgSearch.BarterReceiveCellTemplateLayout0.TypeInference.CreateCascadingValue_0<global::PgSearch.BarterReceiveCellTemplateLayout0>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.ItemsControlElement<System.Object>>(5);
// The list's content comes only from ReceiveTable. The ItemsControlContent below carries no
// attributes.
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=ReceiveTable}");
__builder2.AddAttribute(7, "ItemTemplate", "BarterCellTemplate");
__builder2.AddAttribute(8, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(13));
__builder2.AddAttribute(9, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<global::WpfLayout.Blazor.ItemsControlContent<System.Object>>(10);
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
);
}
}
}
