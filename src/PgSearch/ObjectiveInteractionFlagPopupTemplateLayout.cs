/*
 * Renders a popup of quests rather than items. Body comes first, then a one-pixel bordered white
 * box around a 250 by 400 scroll area. The items control inside binds InteractionFlag through
 * convInteractionFlagToQuestCollection and draws each entry with the PopupQuestTemplate key. The
 * component also serves as the root parent for its elements. It keeps the element passed to
 * AddChild as Root, relays the loaded notice to the Parent template, finds no children by name and
 * ignores visibility changes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class ObjectiveInteractionFlagPopupTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Root remains null until AddChild assigns it.
    /// </summary>
    public FrameworkElement Root { get; private set; }

    /// <summary>
    /// Name lookups always fail: the child is set to null and false is returned.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Each call replaces the stored element, so only the most recent child is kept as Root.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
        // Called for a root: do nothing
    }

    /// <summary>
    /// When Parent is null, the notice is skipped and nothing else happens.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Notify the owning template that we are loaded...
        Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The cascaded Value is this instance, available to descendants that declare a cascading
        // parameter of this type. The sequence numbers are literal so that Blazor's diffing sees
        // the same positions on every render.
        builder.OpenComponent<CascadingValue<ObjectiveInteractionFlagPopupTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(body =>
        {
            body.AddContent(3, Body);
            body.AddMarkupContent(4, "\r\n\r\n");
            body.OpenComponent<Border>(5);
            body.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            body.AddAttribute(7, "BorderBrushColor", "#808080FF");
            body.AddAttribute(8, "BorderThickness", new Thickness(1));
            body.AddAttribute(9, "Id", 144);
            body.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
            {
                border.OpenComponent<ScrollViewer>(11);
                // Thickness order is left, top, right, bottom, so the top edge gets no padding and
                // the other edges get 2 units each.
                border.AddAttribute(12, "Padding", new Thickness(2, 0, 2, 2));
                border.AddAttribute(13, "Id", 145);
                border.AddAttribute(14, "Dimension", new Dimension(250d, 400d));
                border.AddAttribute(15, "ChildContent", (RenderFragment)(scroll =>
                {
                    scroll.OpenComponent<ItemsControlElement<object>>(16);
                    // This binding and the item template key are what set this popup apart from
                    // the keyword popups: the source path is InteractionFlag, and the converter is
                    // convInteractionFlagToQuestCollection.
                    scroll.AddAttribute(17, "ItemsSourceBinding", "{Binding Path=InteractionFlag, Converter=convInteractionFlagToQuestCollection}");
                    scroll.AddAttribute(18, "ItemTemplateKey", "PopupQuestTemplate");
                    scroll.AddAttribute(19, "Id", 146);
                    scroll.AddAttribute(20, "Margin", new Thickness(2, 0, 2, 2));
                    scroll.AddAttribute(21, "ChildContent", (RenderFragment)(items =>
                    {
                        items.OpenComponent<ItemsControlContent<object>>(22);
                        items.CloseComponent();
                    }));
                    scroll.CloseComponent();
                }));
                border.CloseComponent();
            }));
            body.CloseComponent();
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public IDataTemplateParent Parent { get; set; }

    [Parameter]
    public object DataContext { get; set; }

    [Parameter]
    public object HostReference { get; set; }

    /// <summary>
    /// -1 is the value when the host supplies no index.
    /// </summary>
    [Parameter]
    public int HostIndex { get; set; } = -1;
}
