/*
 * Builds one horizontal row for a data item that has a Key property: a 16-by-16 icon, a hyperlink
 * and a text block. The layout also hooks itself into a parent layout. OnInitialized takes its
 * data context from BindingTree, and the parent hears about the layout only on the first render,
 * so SetParent has to come before that render. AddChild keeps the root panel, and
 * NotifyChildLoaded passes each child load up to the parent.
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
public class BarterCellTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent
{
protected override void OnInitialized()
{
// The value InitLayout produces becomes DataContext before base.OnInitialized runs.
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

// If Parent is still null at the first render, the layout is never attached, because later renders
// skip this step.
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
// Nothing is searched: any name, including null, gives false and a null child.
child = null;

return(false);
}

public void AddChild(FrameworkElement child)
{
// Each call overwrites RootPanel, and a child that is not a PanelElement leaves it null.
RootPanel = child as PanelElement;
}

public void NotifyChildLoaded(FrameworkElement child)
{
// The child argument is ignored, so any child's load is reported as the whole layout loading.
Parent?.NotifyLayoutLoaded(this);
}

protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
// The first number in each builder call is a sequence number that Blazor uses to match frames
// between renders, so keep these numbers fixed and ascending when editing.
__Blazor.PgSearch.BarterCellTemplateLayout1.TypeInference.CreateCascadingValue_0<global::PgSearch.BarterCellTemplateLayout1>(__builder, 0, 1, this, 2, __builder2 => {
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<global::System.Windows.Controls.StackPanelElement>(5);
__builder2.AddAttribute(6, "Orientation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.Orientation>(global::WpfLayout.Blazor.Orientation.Horizontal));
__builder2.AddAttribute(7, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(7));
__builder2.AddAttribute(8, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(9);
__builder3.AddAttribute(10, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<global::System.Windows.Controls.Image>(11);
// The icon comes from the item's Key.ObjectIconId, passed through convIdToImageSource.
__builder4.AddAttribute(12, "SourceBinding", "{Binding Path=Key.ObjectIconId, Converter=convIdToImageSource}");
__builder4.AddAttribute(13, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(8));
__builder4.AddAttribute(14, "VerticalAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::WpfLayout.Blazor.VerticalAlignment>(global::WpfLayout.Blazor.VerticalAlignment.Center));
// Thickness reads left, top, right, bottom, which puts 5 units between the icon and the link.
__builder4.AddAttribute(15, "Margin", "0,0,5,0");
__builder4.AddAttribute(16, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(16D));
__builder4.AddAttribute(17, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(16D));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(18, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(19);
__builder3.AddAttribute(20, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<global::System.Windows.Documents.Hyperlink>(21);
__builder4.AddAttribute(22, "Command", "NavigateLinkCommand");
// The parameter and the text both start from Key with ItemObjects as the converter parameter, and
// the converted object is what NavigateLinkCommand receives.
__builder4.AddAttribute(23, "CommandParameterBinding", "{Binding Path=Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
__builder4.AddAttribute(24, "TextBinding", "{Binding Path=Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
__builder4.AddAttribute(25, "NavigateUri", "unused");
__builder4.AddAttribute(26, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
__builder4.AddAttribute(27, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(9));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(28, "\r\n    ");
__builder3.OpenComponent<global::WpfLayout.Blazor.StackPanelContent>(29);
__builder3.AddAttribute(30, "ChildContent", (MulticastDelegate)(Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(31);
// There is no Path, so the converter gets the whole row item rather than its Key.
__builder4.AddAttribute(32, "TextBinding", "{Binding Converter=convObjectToText}");
__builder4.AddAttribute(33, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(10));
__builder4.AddAttribute(34, "Margin", "5,0,0,0");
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
