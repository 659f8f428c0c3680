/*
 * Renders the Body, then a wrap panel with the bound Favor amount, the fixed word "Favor", and a
 * vertical group holding the word "with" above a content control bound to FavorNpcLocation.
 * Fragments are defined from the innermost controls outward, so each fragment already exists when
 * an outer one captures it. The whole tree is wrapped in a CascadingValue carrying this instance.
 * Only the NPC group has a visibility binding: it goes through convNullToObject with the
 * CollapsedVisible resource on FavorNpcLocation. The amount and label have no visibility binding.
 * A child registers as Root, and its load notice is sent on to Parent.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestRewardFavorLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Always returns false with a null child, whatever the name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Overwrites Root on every call, so only the last child added is kept.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Reports the whole template as loaded to Parent; with a null Parent this does nothing.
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
            // The amount is bound from Favor and has a right margin of 5, which separates it from
            // the "Favor" label that follows.
            valueBuilder.AddAttribute(12, "TextBinding", "{Binding Path=Favor}");
            valueBuilder.AddAttribute(13, "TextWrap", true);
            valueBuilder.AddAttribute(14, "Id", 1465);
            valueBuilder.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
            valueBuilder.CloseComponent();
        };

        RenderFragment labelContent = labelBuilder =>
        {
            labelBuilder.OpenComponent<TextBlock>(20);
            labelBuilder.AddAttribute(21, "TextInit", "Favor");
            labelBuilder.AddAttribute(22, "TextWrap", true);
            labelBuilder.AddAttribute(23, "Id", 1466);
            labelBuilder.AddAttribute(24, "Margin", new Thickness(0, 0, 5, 0));
            labelBuilder.CloseComponent();
        };

        RenderFragment withContent = withBuilder =>
        {
            withBuilder.OpenComponent<TextBlock>(36);
            withBuilder.AddAttribute(37, "TextInit", "with");
            withBuilder.AddAttribute(38, "TextWrap", true);
            withBuilder.AddAttribute(39, "Id", 1468);
            withBuilder.AddAttribute(40, "Margin", new Thickness(0, 0, 5, 0));
            withBuilder.CloseComponent();
        };

        RenderFragment locationContent = locationBuilder =>
        {
            // Unlike the text fields, the location is bound as content rather than text and has no
            // margin of its own.
            locationBuilder.OpenComponent<ContentControl>(44);
            locationBuilder.AddAttribute(45, "ContentBinding", "{Binding Path=FavorNpcLocation}");
            locationBuilder.AddAttribute(46, "Id", 1469);
            locationBuilder.CloseComponent();
        };

        RenderFragment stackContent = stackBuilder =>
        {
            // The first slot gives "with" a right padding of 5; the second slot holds the location
            // control with no padding.
            stackBuilder.OpenComponent<StackPanelContent>(33);
            stackBuilder.AddAttribute(34, "Padding", new Thickness(0, 0, 5, 0));
            stackBuilder.AddAttribute(35, "ChildContent", withContent);
            stackBuilder.CloseComponent();
            stackBuilder.AddMarkupContent(41, "\r\n            ");
            stackBuilder.OpenComponent<StackPanelContent>(42);
            stackBuilder.AddAttribute(43, "ChildContent", locationContent);
            stackBuilder.CloseComponent();
        };

        RenderFragment npcContent = npcBuilder =>
        {
            // Vertical orientation stacks "with" above the location instead of placing them side
            // by side.
            npcBuilder.OpenComponent<StackPanel>(28);
            npcBuilder.AddAttribute(29, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
            npcBuilder.AddAttribute(30, "Id", 1467);
            // The whole group's visibility hangs on FavorNpcLocation, so "with" is shown or hidden
            // together with the location it introduces.
            npcBuilder.AddAttribute(31, "VisibilityBinding", "{Binding Path=FavorNpcLocation, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
            npcBuilder.AddAttribute(32, "ChildContent", stackContent);
            npcBuilder.CloseComponent();
        };

        RenderFragment panelContent = panelBuilder =>
        {
            // Every slot except the last gets a right padding of 5 to space the amount, label and
            // NPC group apart; nothing follows the NPC group, so its slot has no padding.
            panelBuilder.OpenComponent<WrapPanelContent>(8);
            panelBuilder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
            panelBuilder.AddAttribute(10, "ChildContent", valueContent);
            panelBuilder.CloseComponent();
            panelBuilder.AddMarkupContent(16, "\r\n    ");
            panelBuilder.OpenComponent<WrapPanelContent>(17);
            panelBuilder.AddAttribute(18, "Padding", new Thickness(0, 0, 5, 0));
            panelBuilder.AddAttribute(19, "ChildContent", labelContent);
            panelBuilder.CloseComponent();
            panelBuilder.AddMarkupContent(25, "\r\n    ");
            panelBuilder.OpenComponent<WrapPanelContent>(26);
            panelBuilder.AddAttribute(27, "ChildContent", npcContent);
            panelBuilder.CloseComponent();
        };

        RenderFragment layoutContent = layoutBuilder =>
        {
            // Body renders before the wrap panel, so the page content comes ahead of the favor
            // row.
            layoutBuilder.AddContent(3, Body);
            layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
            layoutBuilder.OpenComponent<WrapPanel>(5);
            layoutBuilder.AddAttribute(6, "Id", 1464);
            layoutBuilder.AddAttribute(7, "ChildContent", panelContent);
            layoutBuilder.CloseComponent();
        };

        // The sequence numbers passed to the builder must stay fixed at each call site, because
        // Blazor's diffing matches frames between renders by these numbers.
        builder.OpenComponent<CascadingValue<PgQuestRewardFavorLayout>>(0);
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

    /// <summary>
    /// -1 is used when no host index is supplied.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
