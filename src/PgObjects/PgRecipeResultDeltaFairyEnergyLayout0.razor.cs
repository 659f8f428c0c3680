/*
 * Renders a fae-energy result layout as its Body followed by a wrap panel that reads, in order,
 * "Consumes", the bound Delta value and "Fae Energy". The data context comes from
 * BindingTree.InitLayout when the component initializes. After its first render the layout
 * attaches itself to the parent set through SetParent, and it passes child-loaded notices on to
 * that parent with itself as the argument.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using PgObjects;

namespace PgObjects {
public class PgRecipeResultDeltaFairyEnergyLayout0: LayoutComponentBase, ILayout {
    protected override void OnInitialized()  {
        // DataContext is assigned from the out parameter before base.OnInitialized is called.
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
        // This runs on the first render only; later renders and a null Parent leave the parent
        // untouched.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent Parent { get; private set; } = default;
    public object DataContext { get; private set; } = default;
    public PanelElement RootPanel { get; private set; } = default;
    /// <summary>
    /// Lookups by name never succeed: child is null and the result false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }
    public void AddChild(FrameworkElement child) {
        // Because of the as cast, a non-PanelElement child leaves RootPanel null, and each call
        // replaces what an earlier call stored.
        RootPanel = child as PanelElement;
    }
    public void NotifyChildLoaded(FrameworkElement child) {
        // The child that loaded is not passed on; the parent receives this layout.
        Parent?.NotifyLayoutLoaded(this);
    }
    #endregion ILayout implementation

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // Body is emitted first, then the panel, all inside a cascading value that carries this
        // layout to nested components.
        builder.OpenComponent<CascadingValue<PgRecipeResultDeltaFairyEnergyLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 3003);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(10);
                    cell.AddAttribute(11, "Text", "Consumes");
                    cell.AddAttribute(12, "Id", 3004);
                    // A right margin of 5 ("0,0,5,0" is left,top,right,bottom) separates each
                    // piece from the next.
                    cell.AddAttribute(13, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(14, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(15);
                panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(17);
                    // Delta is bound with no converter, unlike the fixed texts around it.
                    cell.AddAttribute(18, "TextBinding", "{Binding Path=Delta}");
                    cell.AddAttribute(19, "Id", 3005);
                    cell.AddAttribute(20, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(21, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(22);
                panel.AddAttribute(23, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(24);
                    // As the last piece, this text has no margin because nothing follows it.
                    cell.AddAttribute(25, "Text", "Fae Energy");
                    cell.AddAttribute(26, "Id", 3006);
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
