/*
 * Renders the layout's Body, then a wrap panel showing the bound Xp value followed by the fixed
 * text "Guild XP". Fragments are defined innermost first so that each outer fragment can capture
 * them. The result is wrapped in a CascadingValue that exposes this instance to descendants. A
 * child registers itself as Root, and loading is reported to Parent for the template as a whole.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestRewardGuildXpLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Name lookup always fails: returns false and sets child to null.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Replaces Root on every call; only the most recent child is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Sends nothing when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        RenderFragment valueContent = valueBuilder =>
        {
            valueBuilder.OpenComponent<TextBlock>(11);
            // Xp is bound directly, with no converter, and gets a right margin of 5 to separate it
            // from the "Guild XP" label.
            valueBuilder.AddAttribute(12, "TextBinding", "{Binding Path=Xp}");
            valueBuilder.AddAttribute(13, "TextWrap", true);
            valueBuilder.AddAttribute(14, "Id", 1474);
            valueBuilder.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
            valueBuilder.CloseComponent();
        };

        RenderFragment labelContent = labelBuilder =>
        {
            labelBuilder.OpenComponent<TextBlock>(19);
            labelBuilder.AddAttribute(20, "TextInit", "Guild XP");
            labelBuilder.AddAttribute(21, "TextWrap", true);
            labelBuilder.AddAttribute(22, "Id", 1475);
            labelBuilder.CloseComponent();
        };

        RenderFragment panelContent = panelBuilder =>
        {
            panelBuilder.OpenComponent<WrapPanelContent>(8);
            // Only the first slot is padded; the label's slot is last in the row and has no
            // padding.
            panelBuilder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            panelBuilder.AddAttribute(10, "ChildContent", valueContent);
            panelBuilder.CloseComponent();
            panelBuilder.AddMarkupContent(16, "\r\n    ");
            panelBuilder.OpenComponent<WrapPanelContent>(17);
            panelBuilder.AddAttribute(18, "ChildContent", labelContent);
            panelBuilder.CloseComponent();
        };

        RenderFragment layoutContent = layoutBuilder =>
        {
            // Body is rendered before the wrap panel, so the page content precedes the XP row.
            layoutBuilder.AddContent(3, Body);
            layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
            layoutBuilder.OpenComponent<WrapPanel>(5);
            layoutBuilder.AddAttribute(6, "Id", 1473);
            layoutBuilder.AddAttribute(7, "ChildContent", panelContent);
            layoutBuilder.CloseComponent();
        };

        // The sequence numbers are fixed per call site so that Blazor's diffing can match frames
        // across renders.
        builder.OpenComponent<CascadingValue<PgQuestRewardGuildXpLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", layoutContent);
        builder.CloseComponent();
    }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;
}
