/*
 * Two Blazor layout components each render a bordered scroll area capped at a height of 300.
 * Inside it, an items control is bound to InteractionFlagList through the
 * convInteractionFlagToQuestCollection converter and draws each item with the PopupQuestTemplate
 * item template. On initialization each class takes a data context object from
 * BindingTree.InitLayout and keeps it. After its first render it attaches itself to its parent,
 * and it forwards any child's load notice upward, so SetParent has to run before that first render
 * for the attach to happen. Apart from their own type in the CascadingValue, the two classes
 * differ only in their element Id numbers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

using PgObjects;

namespace PgSearch;

/// <summary>
/// Plays two roles: it is a layout that a parent hands itself to through SetParent, and it is a
/// parent of framework elements that gives it a root panel through AddChild and load notices
/// through NotifyChildLoaded.
/// </summary>
public class ObjectiveMultipleInteractionFlagsPopupTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // The out value is stored in DataContext before base.OnInitialized and before the first
        // BuildRenderTree, so descendants that reach this layout through the cascading value find
        // it already set.
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
        base.OnInitialized();
    }

    public void SetParent(ILayoutParent parent)
    {
        // Only stores the reference; the parent is told about this layout later, in OnAfterRender.
        Parent = parent;
    }

    protected override void OnAfterRender(bool firstRender)
    {
        base.OnAfterRender(firstRender);
        // The firstRender guard makes the attach happen once rather than on every re-render. If
        // Parent is still null at that moment, the attach is skipped and never retried.
        if (firstRender)
        {
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    /// <summary>
    /// Always reports no match and returns a null child despite the non-nullable out type, so
    /// callers must check the false result before using child.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // The as cast leaves RootPanel null for any child that is not a PanelElement, and each
        // call replaces the previous value rather than adding to it.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // The child argument is not examined: any child's load is reported as the whole layout
        // loading, and nothing happens while Parent is null.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Descendants that declare a cascading parameter of this exact class receive this
        // instance, which is how nested elements reach their layout.
        builder.OpenComponent<CascadingValue<ObjectiveMultipleInteractionFlagsPopupTemplateLayout0>>(0);
        builder.AddAttribute(1, "Value", this);
        // The sequence numbers 0 to 25 run in source order through all nested fragments. Blazor's
        // diff matches frames by them, so each must stay fixed for its call site.
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            // Body, the content given to the layout, is emitted first, followed by whitespace
            // markup and then the border.
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<BorderElement>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#808080FF");
            content.AddAttribute(8, "BorderThickness", "1,1,1,1");
            content.AddAttribute(9, "Id", 189);
            content.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
            {
                // Each element component wraps its children in a paired content component
                // (BorderContent, ScrollViewerContent, ItemsControlContent), which is how the
                // nesting is expressed.
                border.OpenComponent<BorderContent>(11);
                border.AddAttribute(12, "ChildContent", (RenderFragment)(borderContent =>
                {
                    borderContent.OpenComponent<ScrollViewerElement>(13);
                    borderContent.AddAttribute(14, "Id", 190);
                    borderContent.AddAttribute(15, "MaxHeight", 300d);
                    borderContent.AddAttribute(16, "ChildContent", (RenderFragment)(scroll =>
                    {
                        scroll.OpenComponent<ScrollViewerContent>(17);
                        scroll.AddAttribute(18, "ChildContent", (RenderFragment)(scrollContent =>
                        {
                            scrollContent.OpenComponent<ItemsControlElement<object>>(19);
                            // The binding and converter are passed as text and the item template
                            // by name, so renaming the property, converter or template means
                            // editing these strings.
                            scrollContent.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=InteractionFlagList, Converter=convInteractionFlagToQuestCollection}");
                            scrollContent.AddAttribute(21, "ItemTemplate", "PopupQuestTemplate");
                            scrollContent.AddAttribute(22, "Id", 191);
                            scrollContent.AddAttribute(23, "Margin", "2,0,2,2");
                            scrollContent.AddAttribute(24, "ChildContent", (RenderFragment)(items =>
                            {
                                // Opened with no attributes or children; the items come from
                                // ItemsSourceBinding and their look from the ItemTemplate name.
                                items.OpenComponent<ItemsControlContent<object>>(25);
                                items.CloseComponent();
                            }));
                            scrollContent.CloseComponent();
                        }));
                        scroll.CloseComponent();
                    }));
                    borderContent.CloseComponent();
                }));
                border.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}

/// <summary>
/// Behaves exactly like the class above. Its CascadingValue is typed to this class, and its
/// elements carry Ids 192 to 194 instead of 189 to 191.
/// </summary>
public class ObjectiveMultipleInteractionFlagsPopupTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
{
    protected override void OnInitialized()
    {
        // DataContext is set here before the first render, for the same reason as in the class
        // above.
        BindingTree.InitLayout(this, out object e);
        DataContext = e;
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
            // Runs once, on the first render only; a null Parent means this layout is never
            // attached.
            Parent?.SetAttachedLayout(this);
        }
    }

    public ILayoutParent? Parent { get; private set; }
    public object? DataContext { get; private set; }
    public PanelElement? RootPanel { get; private set; }

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        // Never finds a child, so the out value is null whenever this returns.
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        // A non-PanelElement child sets RootPanel to null.
        RootPanel = child as PanelElement;
    }

    public void NotifyChildLoaded(FrameworkElement child)
    {
        // Reports the layout as loaded on any child's load.
        Parent?.NotifyLayoutLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascades this instance under its own type, so lookups for the class above do not find
        // it.
        builder.OpenComponent<CascadingValue<ObjectiveMultipleInteractionFlagsPopupTemplateLayout1>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(3, Body);
            content.AddMarkupContent(4, "\r\n\r\n");
            content.OpenComponent<BorderElement>(5);
            content.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
            content.AddAttribute(7, "BorderBrushColor", "#808080FF");
            content.AddAttribute(8, "BorderThickness", "1,1,1,1");
            content.AddAttribute(9, "Id", 192);
            content.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
            {
                border.OpenComponent<BorderContent>(11);
                border.AddAttribute(12, "ChildContent", (RenderFragment)(borderContent =>
                {
                    borderContent.OpenComponent<ScrollViewerElement>(13);
                    borderContent.AddAttribute(14, "Id", 193);
                    borderContent.AddAttribute(15, "MaxHeight", 300d);
                    borderContent.AddAttribute(16, "ChildContent", (RenderFragment)(scroll =>
                    {
                        scroll.OpenComponent<ScrollViewerContent>(17);
                        scroll.AddAttribute(18, "ChildContent", (RenderFragment)(scrollContent =>
                        {
                            scrollContent.OpenComponent<ItemsControlElement<object>>(19);
                            // Same binding, converter and item template as the first class.
                            scrollContent.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=InteractionFlagList, Converter=convInteractionFlagToQuestCollection}");
                            scrollContent.AddAttribute(21, "ItemTemplate", "PopupQuestTemplate");
                            scrollContent.AddAttribute(22, "Id", 194);
                            scrollContent.AddAttribute(23, "Margin", "2,0,2,2");
                            scrollContent.AddAttribute(24, "ChildContent", (RenderFragment)(items =>
                            {
                                items.OpenComponent<ItemsControlContent<object>>(25);
                                items.CloseComponent();
                            }));
                            scrollContent.CloseComponent();
                        }));
                        scroll.CloseComponent();
                    }));
                    borderContent.CloseComponent();
                }));
                border.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
