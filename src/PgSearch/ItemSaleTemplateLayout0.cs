/*
 * Builds a horizontal row of a 16-by-16 icon and a hyperlink, and both elements bind to the data
 * item itself as the key. BindingTree supplies the data context before base initialization. The
 * parent layout is told about this layout only on the first render, so SetParent must be called
 * before that. AddChild records the root panel, and NotifyChildLoaded reports every child load to
 * the parent as the layout loading.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using WpfLayout.Blazor;

namespace PgSearch
{
public class ItemSaleTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent
{
protected override void OnInitialized()
{
// DataContext is in place before base.OnInitialized and every later lifecycle step.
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
// No lookup happens: any name, null included, yields false and a null child.
child = null;

return(false);
}

public void AddChild(FrameworkElement child)
{
// The latest call wins, and a child that is not a PanelElement sets RootPanel to null.
RootPanel = child as PanelElement;
}

public void NotifyChildLoaded(FrameworkElement child)
{
// Ignores which child loaded and does nothing while no parent is set.
Parent?.NotifyLayoutLoaded(this);
}

protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
// Each builder call starts with a sequence number that Blazor uses to match frames across renders,
// so keep these numbers fixed and ascending.
__Blazor.PgSearch.ItemSaleTemplateLayout0.TypeInference.CreateCascadingValue_0<global::PgSearch.ItemSaleTemplateLayout0>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.StackPanelElement>(5);
__builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(global::WpfLayout.Blazor.Orientation.Horizontal));
__builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(49));
// Thickness order is left, top, right, bottom, giving 2 units above the row.
__builder2.AddAttribute(8, "Margin", "0,2,0,0");
__builder2.AddAttribute(9, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(10);
__builder3.AddAttribute(11, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<global::System.Windows.Controls.Image>(12);
// With no Path, the whole item goes to convItemKeyToImageSource.
__builder4.AddAttribute(13, "SourceBinding", "{Binding Converter=convItemKeyToImageSource}");
__builder4.AddAttribute(14, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(50));
__builder4.AddAttribute(15, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.VerticalAlignment>(global::WpfLayout.Blazor.VerticalAlignment.Center));
__builder4.AddAttribute(16, "Margin", "0,0,5,0");
__builder4.AddAttribute(17, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(16D));
__builder4.AddAttribute(18, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(16D));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(19, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(20);
__builder3.AddAttribute(21, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(22);
__builder4.AddAttribute(23, "Command", "NavigateLinkCommand");
// Both bindings pass the whole item with ItemObjects as the converter parameter. The converted
// object becomes the NavigateLinkCommand parameter, and the converted name becomes the one-way
// link text.
__builder4.AddAttribute(24, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=ItemObjects}");
__builder4.AddAttribute(25, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
__builder4.AddAttribute(26, "NavigateUri", "unused");
__builder4.AddAttribute(27, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(51));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
);
}
}
}
