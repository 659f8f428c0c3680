/*
 * Renders a quest objective as a bullet with the bound Description, then "(Use", the ability
 * keyword and ")" as separate wrap items. The keyword is built twice, as a PopupButton header and
 * as a plain TextBlock. Both turn Keyword into text with convEnumToText and AbilityKeywordTextMap,
 * and both send Keyword through convAbilityKeywordToObject for visibility, with the
 * CollapsedVisible and VisibleCollapsed resources respectively. OnInitialized takes the data
 * context from BindingTree.InitLayout, and the first render registers the instance via
 * SetAttachedLayout. A surrounding CascadingValue hands this instance to descendants as a
 * cascading parameter.
 */
using WpfLayout.Blazor;
using System.Windows.Controls;
using System.Windows;
using PgObjects;
using static PgObjects.PgObjects;
using System.IO;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgQuestObjectiveUseAbilityLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data context is set from the out parameter before base.OnInitialized, so it is in
        // place while the base class initializes.
        BindingTree.InitLayout(this, out var dataContext);
        this.DataContext = dataContext;
        base.OnInitialized();
    }


    /// <summary>
    /// Only stores the parent. It must be set before the first render completes for
    /// SetAttachedLayout to be sent at all.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }


    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // firstRender is true once, so a missing parent at that point means this layout is never
        // attached, even if SetParent is called later.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; } = null!;

    public object DataContext { get; private set; } = null!;

    public PanelElement? RootPanel { get; private set; } = null!;

    /// <summary>
    /// For any name, this gives back a null child and false, so name lookups through this layout
    /// never succeed.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // Overwrites RootPanel on each call. A child that is not a PanelElement sets it to null
        // through the failed as cast.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Passes this layout, not the child, up to the parent, and does nothing when Parent is
        // null.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The sequence numbers are compile-time constants, unique within the method, which
        // Blazor's diffing uses to line up frames across renders.
        builder.OpenComponent<CascadingValue<PgQuestObjectiveUseAbilityLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // The component's Body renders before any of the objective markup, separated by
            // literal line-break markup.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 2363);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
            {
                wrap.OpenComponent<WrapPanelContent>(8);
                wrap.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem =>
                {
                    wrapItem.OpenComponent<StackPanelElement>(10);
                    wrapItem.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    wrapItem.AddAttribute(12, "Id", 2364);
                    wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                    wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<StackPanelContent>(15);
                        stack.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem =>
                        {
                            stackItem.OpenComponent<TextBlock>(17);
                            stackItem.AddAttribute(18, "Text", "•");
                            stackItem.AddAttribute(19, "Id", 2365);
                            stackItem.AddAttribute(20, "Margin", "0,0,2,0");
                            stackItem.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.AddMarkupContent(21, "\r\n            ");
                        stack.OpenComponent<StackPanelContent>(22);
                        stack.AddAttribute(23, "ChildContent", (RenderFragment)(stackItem =>
                        {
                            stackItem.OpenComponent<TextBlock>(24);
                            stackItem.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                            stackItem.AddAttribute(26, "Id", 2366);
                            stackItem.CloseComponent();
                        }));
                        stack.CloseComponent();
                    }));
                    wrapItem.CloseComponent();
                }));
                wrap.CloseComponent();
                wrap.AddMarkupContent(27, "\r\n    ");
                wrap.OpenComponent<WrapPanelContent>(28);
                wrap.AddAttribute(29, "ChildContent", (RenderFragment)(wrapItem =>
                {
                    wrapItem.OpenComponent<TextBlock>(30);
                    wrapItem.AddAttribute(31, "Text", "(Use");
                    wrapItem.AddAttribute(32, "Id", 2367);
                    wrapItem.AddAttribute(33, "Margin", "0,0,5,0");
                    wrapItem.CloseComponent();
                }));
                wrap.CloseComponent();
                wrap.AddMarkupContent(34, "\r\n    ");
                wrap.OpenComponent<WrapPanelContent>(35);
                wrap.AddAttribute(36, "ChildContent", (RenderFragment)(wrapItem =>
                {
                    wrapItem.OpenComponent<CustomControls.PopupButton>(37);
                    // The header uses exactly the same binding string as the plain keyword
                    // TextBlock further down, so a change to the keyword's display mapping has to
                    // be made in both places.
                    wrapItem.AddAttribute(38, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                    // "{Binding}" has no Path, so the popup content is the whole data context
                    // object. The template is chosen only by the resource name given as a string.
                    wrapItem.AddAttribute(39, "Content", "{Binding}");
                    wrapItem.AddAttribute(40, "ContentTemplate", "ObjectiveUseAbilityPopupTemplate");
                    wrapItem.AddAttribute(41, "ButtonAlignment", "Right");
                    wrapItem.AddAttribute(42, "Id", 2368);
                    // The only difference between this visibility binding and the plain
                    // TextBlock's is the resource parameter: CollapsedVisible here,
                    // VisibleCollapsed there, with the same Keyword and the same converter.
                    wrapItem.AddAttribute(43, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                    wrapItem.AddAttribute(44, "ChildContent", (RenderFragment)(parts =>
                    {
                        // The ButtonPart and PopupPart children are added in that order, with no
                        // attributes or content of their own.
                        parts.OpenComponent<ButtonPart>(45);
                        parts.CloseComponent();
                        parts.AddMarkupContent(46, "\r\n            ");
                        parts.OpenComponent<PopupPart>(47);
                        parts.CloseComponent();
                    }));
                    wrapItem.CloseComponent();
                }));
                wrap.CloseComponent();
                wrap.AddMarkupContent(48, "\r\n    ");
                wrap.OpenComponent<WrapPanelContent>(49);
                wrap.AddAttribute(50, "ChildContent", (RenderFragment)(wrapItem =>
                {
                    wrapItem.OpenComponent<TextBlock>(51);
                    wrapItem.AddAttribute(52, "TextBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.AbilityKeywordTextMap}}");
                    wrapItem.AddAttribute(53, "Id", 2369);
                    // This takes the VisibleCollapsed resource, the reverse of the PopupButton's
                    // pair, while its text binding matches the button header exactly.
                    wrapItem.AddAttribute(54, "VisibilityBinding", "{Binding Path=Keyword, Converter=convAbilityKeywordToObject, ConverterParameter={StaticResource VisibleCollapsed}}");
                    wrapItem.CloseComponent();
                }));
                wrap.CloseComponent();
                wrap.AddMarkupContent(55, "\r\n    ");
                wrap.OpenComponent<WrapPanelContent>(56);
                wrap.AddAttribute(57, "ChildContent", (RenderFragment)(wrapItem =>
                {
                    wrapItem.OpenComponent<TextBlock>(58);
                    wrapItem.AddAttribute(59, "Text", ")");
                    wrapItem.AddAttribute(60, "Id", 2370);
                    wrapItem.CloseComponent();
                }));
                wrap.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
