/*
 * Shows a "Disallowed items: " label with an item keyword from the bound data object beside it, as
 * display text. OnInitialized gets the data object from BindingTree and keeps it as DataContext.
 * BuildRenderTree then shares this instance with the page Body and with a dock panel that holds
 * the label and the bound text. SetParent supplies the parent that this layout attaches to after
 * its first render and notifies whenever a child reports it has loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WpfLayout.Blazor;
namespace PgObjects
{
    public class PgAbilityRequirementDisallowedItemKeywordLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data object is stored before base.OnInitialized, so DataContext is set before
            // BuildRenderTree first runs.
            BindingTree.InitLayout(this, out object dataObject);
            this.DataContext = dataObject;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            // Nothing else assigns Parent. Until this runs it is null, and the null-conditional
            // calls in OnAfterRender and NotifyChildLoaded do nothing.
            this.Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Limiting this to the first render keeps later re-renders from calling
            // SetAttachedLayout again.
            if (firstRender)
            {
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
// No lookup is done. Every name yields false and a null child.
child = null;
return false;
}
public void AddChild(System.Windows.FrameworkElement child)
{
// The "as" cast leaves RootPanel null when the child is not a PanelElement. Each call overwrites
// the last, so only the most recent child is kept.
RootPanel = child as PanelElement;
}
public void NotifyChildLoaded(System.Windows.FrameworkElement child)
{
// The child argument is ignored, so each child that reports loading causes its own
// NotifyLayoutLoaded call on the parent.
Parent?.NotifyLayoutLoaded(this);
}
protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
// Cascades this layout instance over everything below, so descendants can take it as a cascading
// parameter. The integer arguments here and in later calls are render-tree sequence numbers, which
// Blazor needs to stay fixed to diff renders correctly.
__Blazor.PgObjects.PgAbilityRequirementDisallowedItemKeywordLayout0.TypeInference.CreateCascadingValue_0<global::PgObjects.PgAbilityRequirementDisallowedItemKeywordLayout0>(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
#nullable restore
#line 1 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
// The Body of the page using this layout is rendered ahead of the dock panel.
__builder2.AddContent(3, Body);

#line default
#line hidden
#nullable disable
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
__builder2.AddAttribute(6, "Id", (int)(831));
__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
#nullable restore
#line 3 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 __builder3.OpenComponent<WpfLayout.Blazor.DockPanelContent>(8);
// The label slot is docked left. The value slot opened at 90 uses Dock None and IsLast, so it
// follows the label in the same panel.
__builder3.AddAttribute(9, "Dock", (global::System.String)("Left"));
__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
#nullable restore
#line 4 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 __builder4.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(11);
__builder4.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
#nullable restore
#line 5 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 __builder5.OpenComponent<System.Windows.Controls.TextBlock>(13);
__builder5.AddAttribute(14, "Text", "Disallowed items: ");
__builder5.AddAttribute(15, "Id", (int)(832));
#nullable disable
__builder5.CloseComponent();
#nullable restore
#line 6 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 }));
#line default
#line hidden
#nullable disable
__builder4.CloseComponent();
#nullable restore
#line 8 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
__builder4.AddMarkupContent(16, "\r\n        ");
__builder4.OpenComponent<WpfLayout.Blazor.DockPanelContent>(17);
__builder4.AddAttribute(18, "Dock", (global::System.String)("None"));
__builder4.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
#nullable restore
#line 9 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 __builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(20);
__builder5.AddAttribute(21, "IsLast", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>((true)));
__builder5.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
#nullable restore
#line 10 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 __builder6.OpenComponent<System.Windows.Controls.TextBlock>(23);
// Keyword is turned into text by the convEnumToText converter, with ItemKeywordTextMap passed as
// the converter parameter.
__builder6.AddAttribute(24, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
__builder6.AddAttribute(25, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>((true)));
__builder6.AddAttribute(26, "Id", (int)(833));
// In WPF's left, top, right, bottom order, this puts 5 units of space between the label and the
// keyword text.
__builder6.AddAttribute(27, "Margin", "5,0,0,0");
#nullable disable
__builder6.CloseComponent();
#nullable restore
#line 13 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"

#line default
#line hidden
#nullable disable
}));
#line default
#line hidden
#nullable disable
__builder5.CloseComponent();
#nullable restore
#line 15 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 }));
#line default
#line hidden
#nullable disable
__builder4.CloseComponent();
#nullable restore
#line 17 "PgObjects/Layouts/PgAbilityRequirementDisallowedItemKeywordLayout0.wpf"
 }));
#line default
#line hidden
#nullable disable
__builder3.CloseComponent();
 }));
#line default
#line hidden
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
