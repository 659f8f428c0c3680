/*
 * Builds a crafting-result layout that renders the inherited Body, then a wrap panel with a
 * wrapping "Craft" label followed by a hyperlink bound to Item_Key. The component gets its data
 * context from BindingTree.InitLayout during initialization. After the first render it attaches
 * itself to whatever parent SetParent stored, and it forwards child-loaded notifications to that
 * parent.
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
public class PgRecipeResultCraftSimpleTSysItemLayout1: LayoutComponentBase, ILayout {
    protected override void OnInitialized()  {
        // The context comes back through the out parameter and is stored before base.OnInitialized
        // runs.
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
        // Attachment happens once, on the first render only; with no parent set the
        // null-conditional call does nothing.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent Parent { get; private set; } = default;
    public object DataContext { get; private set; } = default;
    public PanelElement RootPanel { get; private set; } = default;
    /// <summary>
    /// Every lookup fails whatever the name: child is null and the result is false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }
    public void AddChild(FrameworkElement child) {
        // The as cast leaves RootPanel null for a null or non-PanelElement child, and each call
        // replaces the previous value.
        RootPanel = child as PanelElement;
    }
    public void NotifyChildLoaded(FrameworkElement child) {
        // The parent is told about this layout; the child argument is ignored.
        Parent?.NotifyLayoutLoaded(this);
    }
    #endregion ILayout implementation

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // The cascading Value is the layout itself, so nested components can take it as a
        // cascading parameter; Body renders ahead of the panel.
        builder.OpenComponent<CascadingValue<PgRecipeResultCraftSimpleTSysItemLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 2998);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(10);
                    cell.AddAttribute(11, "Text", "Craft");
                    cell.AddAttribute(12, "TextWrap", true);
                    cell.AddAttribute(13, "Id", 2999);
                    // Margins read left,top,right,bottom, so "0,0,5,0" puts 5 units between the
                    // label and the link.
                    cell.AddAttribute(14, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(15, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(16);
                panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<Hyperlink>(18);
                    cell.AddAttribute(19, "Command", "NavigateLinkCommand");
                    // Both bindings read Item_Key with ItemObjects as parameter: convKeyToObject
                    // feeds the command parameter, and convKeyToObjectName feeds the one-way link
                    // text.
                    cell.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                    cell.AddAttribute(21, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                    cell.AddAttribute(22, "NavigateUri", "unused");
                    cell.AddAttribute(23, "Id", 3000);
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
