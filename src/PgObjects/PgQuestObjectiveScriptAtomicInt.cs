/*
 * Defines two Blazor layouts that each render the page Body followed by the same quest objective
 * panel. The panel holds a bullet with text bound to Description, then a group reading "(x",
 * Number, ")" whose visibility is bound to RawNumber through convIntGreaterThanOne. The two
 * classes differ only in their own type, which each cascades to its descendants, and in the Id
 * values given to their elements. In each, OnInitialized takes the data context from
 * BindingTree.InitLayout and SetParent records the parent. The first render attaches the layout to
 * that parent, child loads are forwarded as NotifyLayoutLoaded, and AddChild keeps the root panel.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects;

/// <summary>
/// Layout variant 0, whose element Ids run from 2225 to 2232, one per element in the tree it
/// builds.
/// </summary>
public class PgQuestObjectiveScriptAtomicIntLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The context comes back through the out parameter and is assigned before
        // base.OnInitialized, so DataContext is never read unset during the first render.
        BindingTree.InitLayout(this, out var context0);
        DataContext = context0;

        base.OnInitialized();
    }

    /// <summary>
    /// Must run before the first render for the attach call in OnAfterRender to reach a parent. A
    /// later call only changes where load notifications go, because the attach step is not
    /// repeated.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // firstRender is true only once per component instance, so SetAttachedLayout is not sent
        // again on re-render.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    /// <summary>
    /// Null until OnInitialized assigns it, despite the non-nullable type.
    /// </summary>
    public object DataContext { get; private set; } = default!;

    /// <summary>
    /// Set only through AddChild. It stays null until a child is added, and again whenever the last
    /// child added is not a panel.
    /// </summary>
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Lookup by name is not supported here: every name yields false with a null child, so callers
    /// cannot use it to reach the bound text blocks.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // The as-cast turns a non-panel child into null, overwriting any panel kept by an earlier
        // call.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // The child argument is ignored. Each child that reports loading causes one
        // NotifyLayoutLoaded on the parent, and nothing is sent while Parent is null.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The cascaded type is this concrete class, so a descendant asking for Layout1 or a base
        // type would not receive this instance. Sequence numbers restart at 0 here and must stay
        // constant per call site.
        builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptAtomicIntLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutContent =>
        {
            // Body renders before the objective panel, so page content sits above it in the
            // output.
            layoutContent.AddContent(3, Body);
            layoutContent.AddMarkupContent(4, "\r\n\r\n");
            layoutContent.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
            layoutContent.AddAttribute(6, "Id", 2225);
            layoutContent.AddAttribute(7, "ChildContent", (RenderFragment)(wrapItems =>
            {
                wrapItems.OpenComponent<WrapPanelContent>(8);
                wrapItems.AddAttribute(9, "ChildContent", (RenderFragment)(descriptionPanel =>
                {
                    descriptionPanel.OpenComponent<System.Windows.Controls.StackPanelElement>(10);
                    descriptionPanel.AddAttribute(11, "Orientation", Orientation.Horizontal);
                    descriptionPanel.AddAttribute(12, "Id", 2226);
                    // A Margin of "0,0,5,0" puts space only after the description group,
                    // separating it from the count group that follows.
                    descriptionPanel.AddAttribute(13, "Margin", "0,0,5,0");
                    descriptionPanel.AddAttribute(14, "ChildContent", (RenderFragment)(descriptionItems =>
                    {
                        descriptionItems.OpenComponent<StackPanelContent>(15);
                        descriptionItems.AddAttribute(16, "ChildContent", (RenderFragment)(bulletText =>
                        {
                            bulletText.OpenComponent<System.Windows.Controls.TextBlock>(17);
                            bulletText.AddAttribute(18, "Text", "•");
                            bulletText.AddAttribute(19, "Id", 2227);
                            // The bullet gets a small trailing margin so it does not touch the
                            // description text.
                            bulletText.AddAttribute(20, "Margin", "0,0,2,0");
                            bulletText.CloseComponent();
                        }));
                        descriptionItems.CloseComponent();
                        descriptionItems.AddMarkupContent(21, "\r\n            ");
                        descriptionItems.OpenComponent<StackPanelContent>(22);
                        descriptionItems.AddAttribute(23, "ChildContent", (RenderFragment)(descriptionText =>
                        {
                            descriptionText.OpenComponent<System.Windows.Controls.TextBlock>(24);
                            // The text is given as a binding string naming the Description path,
                            // not as a literal value, so it changes with the data context.
                            descriptionText.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                            descriptionText.AddAttribute(26, "Id", 2228);
                            descriptionText.CloseComponent();
                        }));
                        descriptionItems.CloseComponent();
                    }));
                    descriptionPanel.CloseComponent();
                }));
                wrapItems.CloseComponent();
                wrapItems.AddMarkupContent(27, "\r\n    ");
                wrapItems.OpenComponent<WrapPanelContent>(28);
                wrapItems.AddAttribute(29, "ChildContent", (RenderFragment)(numberPanel =>
                {
                    numberPanel.OpenComponent<System.Windows.Controls.StackPanelElement>(30);
                    numberPanel.AddAttribute(31, "Orientation", Orientation.Horizontal);
                    numberPanel.AddAttribute(32, "Id", 2229);
                    // The count group's visibility follows RawNumber through the converter, not
                    // Number, which only supplies the digits. So the shown text and whether it
                    // appears come from two separate paths.
                    numberPanel.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    numberPanel.AddAttribute(34, "ChildContent", (RenderFragment)(numberItems =>
                    {
                        numberItems.OpenComponent<StackPanelContent>(35);
                        numberItems.AddAttribute(36, "ChildContent", (RenderFragment)(openingText =>
                        {
                            openingText.OpenComponent<System.Windows.Controls.TextBlock>(37);
                            openingText.AddAttribute(38, "Text", "(x");
                            openingText.AddAttribute(39, "Id", 2230);
                            openingText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                        numberItems.AddMarkupContent(40, "\r\n            ");
                        numberItems.OpenComponent<StackPanelContent>(41);
                        numberItems.AddAttribute(42, "ChildContent", (RenderFragment)(numberText =>
                        {
                            numberText.OpenComponent<System.Windows.Controls.TextBlock>(43);
                            numberText.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                            // Only the Number block asks for wrapping. The literal "(x" and ")"
                            // blocks beside it do not.
                            numberText.AddAttribute(45, "TextWrap", true);
                            numberText.AddAttribute(46, "Id", 2231);
                            numberText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                        numberItems.AddMarkupContent(47, "\r\n            ");
                        numberItems.OpenComponent<StackPanelContent>(48);
                        numberItems.AddAttribute(49, "ChildContent", (RenderFragment)(closingText =>
                        {
                            closingText.OpenComponent<System.Windows.Controls.TextBlock>(50);
                            closingText.AddAttribute(51, "Text", ")");
                            closingText.AddAttribute(52, "Id", 2232);
                            closingText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                    }));
                    numberPanel.CloseComponent();
                }));
                wrapItems.CloseComponent();
            }));
            layoutContent.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Layout variant 1 builds the same tree and follows the same lifecycle as variant 0. Only the
/// cascaded type and the Ids, 2233 to 2240, differ, so a change to one layout must be repeated in
/// the other to keep them alike.
/// </summary>
public class PgQuestObjectiveScriptAtomicIntLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // As in variant 0, the context must be stored before base initialization so the first
        // render sees it.
        BindingTree.InitLayout(this, out var context0);
        DataContext = context0;

        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        if (firstRender)
        {
            // Null-conditional, so a layout rendered without SetParent skips attachment silently
            // and is never attached later.
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object DataContext { get; private set; } = default!;

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // Replaces RootPanel on every call. A non-panel child clears it.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // Reports the whole layout as loaded, once for each child that calls in.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Descendants must ask for PgQuestObjectiveScriptAtomicIntLayout1 specifically to receive
        // this instance.
        builder.OpenComponent<CascadingValue<PgQuestObjectiveScriptAtomicIntLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutContent =>
        {
            layoutContent.AddContent(3, Body);
            layoutContent.AddMarkupContent(4, "\r\n\r\n");
            layoutContent.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
            layoutContent.AddAttribute(6, "Id", 2233);
            layoutContent.AddAttribute(7, "ChildContent", (RenderFragment)(wrapItems =>
            {
                wrapItems.OpenComponent<WrapPanelContent>(8);
                wrapItems.AddAttribute(9, "ChildContent", (RenderFragment)(descriptionPanel =>
                {
                    descriptionPanel.OpenComponent<System.Windows.Controls.StackPanelElement>(10);
                    descriptionPanel.AddAttribute(11, "Orientation", Orientation.Horizontal);
                    descriptionPanel.AddAttribute(12, "Id", 2234);
                    descriptionPanel.AddAttribute(13, "Margin", "0,0,5,0");
                    descriptionPanel.AddAttribute(14, "ChildContent", (RenderFragment)(descriptionItems =>
                    {
                        descriptionItems.OpenComponent<StackPanelContent>(15);
                        descriptionItems.AddAttribute(16, "ChildContent", (RenderFragment)(bulletText =>
                        {
                            bulletText.OpenComponent<System.Windows.Controls.TextBlock>(17);
                            bulletText.AddAttribute(18, "Text", "•");
                            bulletText.AddAttribute(19, "Id", 2235);
                            bulletText.AddAttribute(20, "Margin", "0,0,2,0");
                            bulletText.CloseComponent();
                        }));
                        descriptionItems.CloseComponent();
                        descriptionItems.AddMarkupContent(21, "\r\n            ");
                        descriptionItems.OpenComponent<StackPanelContent>(22);
                        descriptionItems.AddAttribute(23, "ChildContent", (RenderFragment)(descriptionText =>
                        {
                            descriptionText.OpenComponent<System.Windows.Controls.TextBlock>(24);
                            descriptionText.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                            descriptionText.AddAttribute(26, "Id", 2236);
                            descriptionText.CloseComponent();
                        }));
                        descriptionItems.CloseComponent();
                    }));
                    descriptionPanel.CloseComponent();
                }));
                wrapItems.CloseComponent();
                wrapItems.AddMarkupContent(27, "\r\n    ");
                wrapItems.OpenComponent<WrapPanelContent>(28);
                wrapItems.AddAttribute(29, "ChildContent", (RenderFragment)(numberPanel =>
                {
                    numberPanel.OpenComponent<System.Windows.Controls.StackPanelElement>(30);
                    numberPanel.AddAttribute(31, "Orientation", Orientation.Horizontal);
                    numberPanel.AddAttribute(32, "Id", 2237);
                    // With Number 7, the group shows "(x", "7" and ")" in a horizontal row, giving
                    // (x7), provided the converter reports it as visible for the RawNumber value.
                    numberPanel.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    numberPanel.AddAttribute(34, "ChildContent", (RenderFragment)(numberItems =>
                    {
                        numberItems.OpenComponent<StackPanelContent>(35);
                        numberItems.AddAttribute(36, "ChildContent", (RenderFragment)(openingText =>
                        {
                            openingText.OpenComponent<System.Windows.Controls.TextBlock>(37);
                            openingText.AddAttribute(38, "Text", "(x");
                            openingText.AddAttribute(39, "Id", 2238);
                            openingText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                        numberItems.AddMarkupContent(40, "\r\n            ");
                        numberItems.OpenComponent<StackPanelContent>(41);
                        numberItems.AddAttribute(42, "ChildContent", (RenderFragment)(numberText =>
                        {
                            numberText.OpenComponent<System.Windows.Controls.TextBlock>(43);
                            numberText.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
                            numberText.AddAttribute(45, "TextWrap", true);
                            numberText.AddAttribute(46, "Id", 2239);
                            numberText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                        numberItems.AddMarkupContent(47, "\r\n            ");
                        numberItems.OpenComponent<StackPanelContent>(48);
                        numberItems.AddAttribute(49, "ChildContent", (RenderFragment)(closingText =>
                        {
                            closingText.OpenComponent<System.Windows.Controls.TextBlock>(50);
                            closingText.AddAttribute(51, "Text", ")");
                            // Closing bracket of the count group. It carries the last Id in this
                            // layout's range, 2240.
                            closingText.AddAttribute(52, "Id", 2240);
                            closingText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                    }));
                    numberPanel.CloseComponent();
                }));
                wrapItems.CloseComponent();
            }));
            layoutContent.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
