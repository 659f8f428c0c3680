/*
 * Renders a reward row as a layout component: routed Body content first, then a wrap panel of
 * three cells holding an XP amount bound to Xp, the fixed label "XP in", and a hyperlink whose
 * text and command parameter both come from Skill_Key. Its data object comes from
 * BindingTree.InitLayout at initialization. It cascades itself to everything it renders, and it
 * keeps the last child passed to AddChild as RootPanel. A parent given through SetParent is
 * attached once, after the first render, and is told the layout has loaded whenever a child
 * reports loading.
 */
using System.Windows;
using WpfLayout.Blazor;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace PgObjects;

public class PgQuestRewardSkillXpLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The data object comes back through the out parameter and is assigned before the base
        // initialization hook runs.
        BindingTree.InitLayout(this, out var data);
        DataContext = data;

        base.OnInitialized();
    }

    public void SetParent(ILayoutParent? parent) => Parent = parent;

    public ILayoutParent? Parent { get; private set; }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);

        if (firstRender)
        {
            // Attachment happens only on the first render, so re-renders never call
            // SetAttachedLayout again; with no parent set, nothing is done.
            Parent?.SetAttachedLayout(this);
        }
    }

    public object? DataContext { get; private set; }

    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string? name, out FrameworkElement? child)
    {
        // Lookup by name is not supported: every name, including null, yields false and a null
        // child.
        child = null;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // The as cast gives null for a child that is not a PanelElement, and each call overwrites
        // the previous value, so only the last child added counts.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The child argument is ignored, so every child that reports loading makes the layout
        // notify its parent again.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The CascadingValue of this instance lets descendant components receive the layout as a
        // cascading parameter; the integer sequence numbers mark positions for Blazor's diffing
        // and must stay unique and unchanged here.
        builder.OpenComponent<CascadingValue<PgQuestRewardSkillXpLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
        {
            // Body is emitted before the panel, so routed content appears ahead of the reward row.
            layout.AddContent(3, Body);
            layout.AddMarkupContent(4, "\r\n\r\n");
            layout.OpenComponent<WrapPanelElement>(5);
            layout.AddAttribute(6, "Id", 2731);
            layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<WrapPanelContent>(8);
                panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(10);
                    // Bindings are passed as plain strings in WPF binding syntax for the component
                    // to interpret.
                    cell.AddAttribute(11, "TextBinding", "{Binding Path=Xp}");
                    cell.AddAttribute(12, "TextWrap", true);
                    cell.AddAttribute(13, "Id", 2732);
                    // The right margin of 5 keeps this cell apart from the next one in the wrap.
                    cell.AddAttribute(14, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(15, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(16);
                panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<TextBlock>(18);
                    cell.AddAttribute(19, "Text", "XP in");
                    cell.AddAttribute(20, "TextWrap", true);
                    cell.AddAttribute(21, "Id", 2733);
                    cell.AddAttribute(22, "Margin", "0,0,5,0");
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(23, "\r\n    ");
                panel.OpenComponent<WrapPanelContent>(24);
                panel.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<Hyperlink>(26);
                    cell.AddAttribute(27, "Command", "NavigateLinkCommand");
                    // Command parameter and link text both start from Skill_Key with SkillObjects
                    // as the converter parameter, but go through different converters; the text
                    // binding is one way.
                    cell.AddAttribute(28, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                    cell.AddAttribute(29, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                    cell.AddAttribute(30, "NavigateUri", "unused");
                    cell.AddAttribute(31, "TextWrap", true);
                    cell.AddAttribute(32, "Id", 2734);
                    cell.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
