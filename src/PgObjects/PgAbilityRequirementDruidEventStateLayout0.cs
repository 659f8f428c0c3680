/*
 * Renders a single wrapping TextBlock that combines fixed wording about a druid event with the
 * bound DisallowedState value. BindingTree provides the data object kept as DataContext. After the
 * first render the layout attaches to the parent given through SetParent, and child-loaded notices
 * are forwarded there.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WpfLayout.Blazor;
namespace PgObjects
{
    public class PgAbilityRequirementDruidEventStateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // DataContext is set before the base call and therefore before the first render builds
            // the bound text.
            BindingTree.InitLayout(this, out object dataObject);
            this.DataContext = dataObject;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                // Skipped while no parent has been set, and run only on the first render.
                Parent?.SetAttachedLayout(this);
            }
        }


public ILayoutParent Parent
{ get; private set; }
public object DataContext
{ get; private set; }
public PanelElement RootPanel
{ get; private set; }
public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
{
child = null;
return false;
}
public void AddChild(System.Windows.FrameworkElement child)
{
// RootPanel becomes null for any child that is not a PanelElement.
RootPanel = child as PanelElement;
}
public void NotifyChildLoaded(System.Windows.FrameworkElement child)
{
Parent?.NotifyLayoutLoaded(this);
}
protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
// This instance cascades to descendants. The numeric arguments are sequence numbers that Blazor's
// diffing relies on.
__Blazor.PgObjects.PgAbilityRequirementDruidEventStateLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgAbilityRequirementDruidEventStateLayout0>(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
#nullable restore
#line 1 "PgObjects/Layouts/PgAbilityRequirementDruidEventStateLayout0.wpf"
__builder2.AddContent(3, Body);

#line default
#line hidden
#nullable disable
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
// The converter parameter writes its spaces and colon as XML character references. The
// %%DisallowedState%% marker names the same property as the binding Path.
__builder2.AddAttribute(6, "TextBinding", "{Binding Path=DisallowedState, Converter=convComposedText, ConverterParameter=During&#x20;druid&#x20;event&#x20;(Disallowed&#x20;State&#x3A;&#x20;%%DisallowedState%%)}");
__builder2.AddAttribute(7, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>((true)));
__builder2.AddAttribute(8, "Id", (int)(837));
#nullable disable
__builder2.CloseComponent();

#line default
#line hidden
#nullable disable
}
));
}
    }
}
