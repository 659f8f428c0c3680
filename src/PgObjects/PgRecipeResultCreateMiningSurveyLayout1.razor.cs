/*
 * Shows a mining-survey result as the layout Body plus one hyperlink that takes its text and
 * command parameter from Item_Key. BindingTree.InitLayout supplies the data context at
 * initialization. Once the first render is done the layout hands itself to the stored parent, and
 * each child-loaded call is passed on to that parent.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using PgObjects;

namespace PgObjects {
public class PgRecipeResultCreateMiningSurveyLayout1: LayoutComponentBase, ILayout {
    protected override void OnInitialized()  {
        // The out value becomes DataContext, and only after that does base.OnInitialized run.
        BindingTree.InitLayout(this, out object dataContext);
        DataContext = dataContext;
        base.OnInitialized();
    }

    #region ILayout implementation
    public void SetParent(ILayoutParent parent) {
        this.Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender) {
        base.OnAfterRender(firstRender);
        // Re-renders skip attachment; a missing parent makes the call a no-op.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent Parent { get; private set; } = default;
    public object DataContext { get; private set; } = default;
    public PanelElement RootPanel { get; private set; } = default;
    /// <summary>
    /// No child is ever found: child is set to null and false is returned for any name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }
    public void AddChild(FrameworkElement child) {
        // RootPanel keeps only the latest child, and is null unless that child is a PanelElement.
        RootPanel = child as PanelElement;
    }
    public void NotifyChildLoaded(FrameworkElement child) {
        Parent?.NotifyLayoutLoaded(this);
    }
    #endregion ILayout implementation

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // Wrapping the content in a cascading value of this layout lets descendants receive it.
        builder.OpenComponent<CascadingValue<PgRecipeResultCreateMiningSurveyLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<Hyperlink>(5);
            content.AddAttribute(6, "Command", "NavigateLinkCommand");
            // Item_Key is read twice with parameter ItemObjects: once through convKeyToObject for
            // the command parameter, and once one-way through convKeyToObjectName for the text.
            content.AddAttribute(7, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
            content.AddAttribute(8, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
            content.AddAttribute(9, "NavigateUri", "unused");
            content.AddAttribute(10, "Id", 3002);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
}
