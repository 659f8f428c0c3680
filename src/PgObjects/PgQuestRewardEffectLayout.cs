/*
 * Renders the layout's Body, then a wrap panel with a fixed "Effect:" label followed by a
 * hyperlink whose text and command parameter are both bound from Effect_Key. BuildRenderTree
 * defines the innermost fragments first, and each outer fragment captures the inner ones. The
 * whole tree sits inside a CascadingValue that carries this instance to its descendants. A child
 * element registers itself through AddChild and reports loading through NotifyChildLoaded, which
 * is passed on to Parent.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Data;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestRewardEffectLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Name lookup is never satisfied here: every call returns false and sets child to null,
    /// whatever name is given.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Each call replaces Root, so only the most recently added child is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Loading is reported to Parent as this whole template having loaded, not as the single child;
    /// if Parent is null, nothing happens.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        RenderFragment labelContent = labelBuilder =>
        {
            labelBuilder.OpenComponent<TextBlock>(11);
            labelBuilder.AddAttribute(12, "TextInit", "Effect:");
            labelBuilder.AddAttribute(13, "TextWrap", true);
            labelBuilder.AddAttribute(14, "Id", 1462);
            labelBuilder.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
            labelBuilder.CloseComponent();
        };

        RenderFragment linkContent = linkBuilder =>
        {
            // Both bindings read Effect_Key with EffectObjects as the converter parameter:
            // convKeyToObject produces the command parameter, and convKeyToObjectName produces the
            // text in OneWay mode, so the shown name never writes back to the key.
            linkBuilder.OpenComponent<Hyperlink>(19);
            linkBuilder.AddAttribute(20, "CommandKey", "NavigateLinkCommand");
            linkBuilder.AddAttribute(21, "CommandParameterBinding", "{Binding Path=Effect_Key, Converter=convKeyToObject, ConverterParameter=EffectObjects}");
            linkBuilder.AddAttribute(22, "TextBinding", "{Binding Path=Effect_Key, Converter=convKeyToObjectName, ConverterParameter=EffectObjects, Mode=OneWay}");
            linkBuilder.AddAttribute(23, "TextWrap", true);
            linkBuilder.AddAttribute(24, "Id", 1463);
            linkBuilder.CloseComponent();
        };

        RenderFragment panelContent = panelBuilder =>
        {
            panelBuilder.OpenComponent<WrapPanelContent>(8);
            panelBuilder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            panelBuilder.AddAttribute(10, "ChildContent", labelContent);
            panelBuilder.CloseComponent();
            panelBuilder.AddMarkupContent(16, "\r\n    ");
            panelBuilder.OpenComponent<WrapPanelContent>(17);
            panelBuilder.AddAttribute(18, "ChildContent", linkContent);
            panelBuilder.CloseComponent();
        };

        RenderFragment layoutContent = layoutBuilder =>
        {
            // Body is added before the wrap panel, so the page content renders ahead of the effect
            // row.
            layoutBuilder.AddContent(3, Body);
            layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
            layoutBuilder.OpenComponent<WrapPanel>(5);
            layoutBuilder.AddAttribute(6, "Id", 1461);
            layoutBuilder.AddAttribute(7, "ChildContent", panelContent);
            layoutBuilder.CloseComponent();
        };

        // The sequence numbers passed to the builder must stay constant at each call site, because
        // Blazor's diffing uses them to match frames between renders.
        builder.OpenComponent<CascadingValue<PgQuestRewardEffectLayout>>(0);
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
