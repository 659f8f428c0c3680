/*
 * Renders a quest objective line as a bullet followed by the bound Description, then a bracketed
 * "(x", Number, ")" group shown according to RawNumber. Initialization stores the data context
 * produced by BindingTree.InitLayout, and once the first render finishes the instance registers
 * itself with its parent via SetAttachedLayout. A CascadingValue carrying this instance wraps the
 * markup, so descendants can take it as a cascading parameter. Through IFrameworkElementParent,
 * AddChild keeps the root panel and NotifyChildLoaded forwards a load notice to the parent.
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

public class PgQuestObjectiveUniqueSpecialLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout returns the data context in its out parameter, and the property is assigned
        // before base.OnInitialized, so the base initialization already sees it.
        BindingTree.InitLayout(this, out var dataContext);
        this.DataContext = dataContext;
        base.OnInitialized();
    }


    /// <summary>
    /// A plain assignment. SetAttachedLayout reaches only the parent present at the end of the
    /// first render, while NotifyChildLoaded always uses the current one.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }


    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // This branch runs only on the first render. With no parent at that moment, the
        // registration is skipped for good, because later renders pass false.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; } = null!;

    public object DataContext { get; private set; } = null!;

    public PanelElement? RootPanel { get; private set; } = null!;

    /// <summary>
    /// Returns false and a null child for every name, so callers never get an element back from
    /// this lookup.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // RootPanel is replaced on every call. A non-PanelElement child turns it into null,
        // because the as cast returns null instead of throwing.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Forwards this layout rather than the loaded child, so the parent learns only that this
        // layout has a loaded child. It is a no-op without a parent.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Blazor's diff relies on these constant, unique sequence numbers to match frames between
        // renders. Replacing them with computed values would break that matching.
        builder.OpenComponent<CascadingValue<PgQuestObjectiveUniqueSpecialLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // The supplied Body renders first, then the literal line breaks as markup, and only
            // then the wrap panel.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<WrapPanelElement>(5);
            content.AddAttribute(6, "Id", 2355);
            content.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
            {
                wrap.OpenComponent<WrapPanelContent>(8);
                wrap.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem =>
                {
                    wrapItem.OpenComponent<StackPanelElement>(10);
                    wrapItem.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    wrapItem.AddAttribute(12, "Id", 2356);
                    wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                    wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<StackPanelContent>(15);
                        stack.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem =>
                        {
                            stackItem.OpenComponent<TextBlock>(17);
                            stackItem.AddAttribute(18, "Text", "•");
                            stackItem.AddAttribute(19, "Id", 2357);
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
                            stackItem.AddAttribute(26, "Id", 2358);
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
                    wrapItem.OpenComponent<StackPanelElement>(30);
                    wrapItem.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                    wrapItem.AddAttribute(32, "Id", 2359);
                    // The "(x N)" group's visibility is bound to RawNumber through
                    // convIntGreaterThanOne, yet its middle text is bound to Number. Keep the two
                    // properties in mind when changing either one.
                    wrapItem.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    wrapItem.AddAttribute(34, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<StackPanelContent>(35);
                        stack.AddAttribute(36, "ChildContent", (RenderFragment)(stackItem =>
                        {
                            stackItem.OpenComponent<TextBlock>(37);
                            stackItem.AddAttribute(38, "Text", "(x");
                            stackItem.AddAttribute(39, "Id", 2360);
                            stackItem.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.AddMarkupContent(40, "\r\n            ");
                        stack.OpenComponent<StackPanelContent>(41);
                        stack.AddAttribute(42, "ChildContent", (RenderFragment)(stackItem =>
                        {
                            stackItem.OpenComponent<TextBlock>(43);
                            stackItem.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                            // Of the three texts in this group, only the Number text sets TextWrap
                            // to true.
                            stackItem.AddAttribute(45, "TextWrap", true);
                            stackItem.AddAttribute(46, "Id", 2361);
                            stackItem.CloseComponent();
                        }));
                        stack.CloseComponent();
                        stack.AddMarkupContent(47, "\r\n            ");
                        stack.OpenComponent<StackPanelContent>(48);
                        stack.AddAttribute(49, "ChildContent", (RenderFragment)(stackItem =>
                        {
                            stackItem.OpenComponent<TextBlock>(50);
                            stackItem.AddAttribute(51, "Text", ")");
                            stackItem.AddAttribute(52, "Id", 2362);
                            stackItem.CloseComponent();
                        }));
                        stack.CloseComponent();
                    }));
                    wrapItem.CloseComponent();
                }));
                wrap.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
