/*
 * Renders a Blazor layout: first the page Body, then a wrap panel describing a quest objective.
 * The panel holds a bullet beside text bound to Description, and a bracketed count built from
 * Number whose visibility is bound to RawNumber through convIntGreaterThanOne. OnInitialized gets
 * the data context from BindingTree.InitLayout before anything renders. The parent recorded by
 * SetParent is told about this layout after the first render, and again whenever a child reports
 * that it has loaded. AddChild keeps the root panel, and the layout cascades itself so nested
 * elements can reach these members.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestObjectiveSayInChatLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // InitLayout returns the context through an out parameter. It is stored before
        // base.OnInitialized runs, so DataContext is already set for the rest of initialization
        // and for the first render.
        BindingTree.InitLayout(this, out var context0);
        DataContext = context0;

        base.OnInitialized();
    }

    /// <summary>
    /// Records the parent that later receives SetAttachedLayout and NotifyLayoutLoaded. If this is
    /// never called, Parent stays null and both notifications are skipped.
    /// </summary>
    public void SetParent(ILayoutParent parent)
    {
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        // Only the first render attaches the layout, so the parent hears of it once per instance
        // rather than on every re-render.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    /// <summary>
    /// The default! initializer leaves this null until OnInitialized assigns it, so it must not be
    /// read earlier.
    /// </summary>
    public object DataContext { get; private set; } = default!;

    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Never finds anything: for any name the child is null and the result is false.
    /// </summary>
    public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
    {
        child = null;
        return false;
    }

    public void AddChild(System.Windows.FrameworkElement child)
    {
        // Each call replaces the root panel. A child that is not a PanelElement sets it back to
        // null instead of keeping an earlier panel.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(System.Windows.FrameworkElement child)
    {
        // The loaded child is not passed on. The parent is told that this whole layout loaded,
        // once for every child that reports.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascading this instance lets descendants receive it through a cascading parameter of
        // exactly this type. The integer first arguments throughout are Blazor sequence numbers,
        // which must stay fixed per call site for render diffing to match frames.
        builder.OpenComponent<CascadingValue<PgQuestObjectiveSayInChatLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutContent =>
        {
            // The routed page content comes first, ahead of the objective panel.
            layoutContent.AddContent(3, Body);
            layoutContent.AddMarkupContent(4, "\r\n\r\n");
            layoutContent.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
            layoutContent.AddAttribute(6, "Id", 2217);
            layoutContent.AddAttribute(7, "ChildContent", (RenderFragment)(wrapItems =>
            {
                wrapItems.OpenComponent<WrapPanelContent>(8);
                wrapItems.AddAttribute(9, "ChildContent", (RenderFragment)(descriptionPanel =>
                {
                    descriptionPanel.OpenComponent<System.Windows.Controls.StackPanelElement>(10);
                    descriptionPanel.AddAttribute(11, "Orientation", Orientation.Horizontal);
                    descriptionPanel.AddAttribute(12, "Id", 2218);
                    descriptionPanel.AddAttribute(13, "Margin", "0,0,5,0");
                    descriptionPanel.AddAttribute(14, "ChildContent", (RenderFragment)(descriptionItems =>
                    {
                        descriptionItems.OpenComponent<StackPanelContent>(15);
                        descriptionItems.AddAttribute(16, "ChildContent", (RenderFragment)(bulletText =>
                        {
                            bulletText.OpenComponent<System.Windows.Controls.TextBlock>(17);
                            bulletText.AddAttribute(18, "Text", "•");
                            bulletText.AddAttribute(19, "Id", 2219);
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
                            descriptionText.AddAttribute(26, "Id", 2220);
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
                    numberPanel.AddAttribute(32, "Id", 2221);
                    // Whether the whole count group shows depends on RawNumber passed through the
                    // named converter, while the digits shown come from Number. With Number 3, the
                    // three text blocks read "(x", "3" and ")" side by side, giving (x3).
                    numberPanel.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                    numberPanel.AddAttribute(34, "ChildContent", (RenderFragment)(numberItems =>
                    {
                        numberItems.OpenComponent<StackPanelContent>(35);
                        numberItems.AddAttribute(36, "ChildContent", (RenderFragment)(openingText =>
                        {
                            openingText.OpenComponent<System.Windows.Controls.TextBlock>(37);
                            openingText.AddAttribute(38, "Text", "(x");
                            openingText.AddAttribute(39, "Id", 2222);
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
                            numberText.AddAttribute(46, "Id", 2223);
                            numberText.CloseComponent();
                        }));
                        numberItems.CloseComponent();
                        numberItems.AddMarkupContent(47, "\r\n            ");
                        numberItems.OpenComponent<StackPanelContent>(48);
                        numberItems.AddAttribute(49, "ChildContent", (RenderFragment)(closingText =>
                        {
                            closingText.OpenComponent<System.Windows.Controls.TextBlock>(50);
                            closingText.AddAttribute(51, "Text", ")");
                            closingText.AddAttribute(52, "Id", 2224);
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
