/*
 * Renders an effect-with-tier result layout as its Body followed by a wrap panel of four pieces: a
 * keyword label, the Keyword value converted to text, a "Tier" label and the bound Tier value. The
 * data context is obtained from BindingTree.InitLayout during initialization. After the first
 * render the layout attaches itself to the parent stored by SetParent, and child-loaded
 * notifications go to that parent with the layout as argument. AddChild keeps the most recent
 * PanelElement child as RootPanel.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using PgObjects;

namespace PgObjects {
public class PgRecipeResultEffectWithTierLayout0: LayoutComponentBase, ILayout {
    protected override void OnInitialized()  {
        // The context from the out parameter is stored before base.OnInitialized runs.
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
        // Later renders do not attach again, and a null Parent makes the call do nothing.
        if (firstRender) {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent Parent { get; private set; } = default;
    public object DataContext { get; private set; } = default;
    public PanelElement RootPanel { get; private set; } = default;
    /// <summary>
    /// The name is ignored: every call yields false and a null child.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child) {
        child = null;
        return false;
    }
    public void AddChild(FrameworkElement child) {
        // The as cast turns a non-PanelElement or null child into a null RootPanel; each call
        // overwrites the last.
        RootPanel = child as PanelElement;
    }
    public void NotifyChildLoaded(FrameworkElement child) {
        // The parent hears about this layout, not about the child argument.
        Parent?.NotifyLayoutLoaded(this);
    }
    #endregion ILayout implementation

    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        // The numbers passed to the builder are sequence numbers the renderer uses to match frames
        // between renders, so each one stays tied to its call site even inside nested fragments.
        // Here they run from 0 to 33.
        builder.OpenComponent<CascadingValue<PgRecipeResultEffectWithTierLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 3011);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(10);
                    // The text already ends in a space, and the "0,0,5,0" margin adds a further 5
                    // units on the right before the keyword value.
                    cell.AddAttribute(11, "Text", "Effect with Keyword: ");
                    cell.AddAttribute(12, "Id", 3012);
                    cell.AddAttribute(13, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(14, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(15);
                panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(17);
                    // Keyword goes through convEnumToText with the static EffectKeywordTextMap as
                    // parameter, so the map supplies the shown text.
                    cell.AddAttribute(18, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.EffectKeywordTextMap}}");
                    cell.AddAttribute(19, "Id", 3013);
                    cell.AddAttribute(20, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(21, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(22);
                panel.AddAttribute(23, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(24);
                    // "Tier" has no margin of its own; the spacing comes from the value after it.
                    cell.AddAttribute(25, "Text", "Tier");
                    cell.AddAttribute(26, "Id", 3014);
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(27, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(28);
                panel.AddAttribute(29, "ChildContent", (RenderFragment)(cell => {
                    cell.OpenComponent<TextBlock>(30);
                    cell.AddAttribute(31, "TextBinding", "{Binding Path=Tier}");
                    cell.AddAttribute(32, "Id", 3015);
                    // "5,0,0,0" is a left margin of 5, which puts the gap between "Tier" and this
                    // value, mirroring the right margins used earlier in the row.
                    cell.AddAttribute(33, "Margin", "5,0,0,0");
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
