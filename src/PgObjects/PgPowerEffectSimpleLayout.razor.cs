/*
 * Lays out a simpler entry: a vertical, wrapping list of icons on the left, with wrapped
 * description text filling the rest. BuildRenderTree cascades the component to its descendants,
 * then BuildLayout emits Body followed by a DockPanel whose left-docked content comes from
 * BuildDockContent. The parent members match the attribute layout: AddChild stores the element as
 * Root, and NotifyChildLoaded forwards the load notice to Parent when one is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows.Controls;
using System.Windows;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgPowerEffectSimpleLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    public FrameworkElement? Root
    {
        get;
        private set;
    }

    /// <summary>
    /// Never finds a child: child is set to null and the result is false for every name.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement? child)
    {
        child = null;
        return false;
    }

    /// <summary>
    /// Overwrites Root on every call, keeping only the latest element.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        this.Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Reports this template, not the child, to Parent; does nothing when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgPowerEffectSimpleLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)this.BuildLayout);
        builder.CloseComponent();
    }

    private void BuildLayout(RenderTreeBuilder builder)
    {
        builder.AddContent(0, this.Body);
        builder.OpenComponent<DockPanel>(1);
        builder.AddAttribute(2, "Id", 842);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(dock =>
        {
            dock.OpenComponent<DockPanelContent>(0);
            dock.AddAttribute(1, "Dock", "Left");
            dock.AddAttribute(2, "ChildContent", (RenderFragment)this.BuildDockContent);
            dock.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDockContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DockPanelContainer>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(container =>
        {
            // Renders one item per entry of IconIdList through the PgPowerImage template, in a
            // vertical panel that wraps. Items are typed as object, so the component places no
            // type constraint on the list's elements.
            container.OpenComponent<ItemsControlElement<object>>(0);
            container.AddAttribute(1, "ItemsSourceBinding", "{Binding Path=IconIdList}");
            container.AddAttribute(2, "ItemTemplateKey", "PgPowerImage");
            container.AddAttribute(3, "PanelOrientation", WpfLayout.Blazor.Orientation.Vertical);
            container.AddAttribute(4, "PanelWrap", true);
            container.AddAttribute(5, "Id", 843);
            container.AddAttribute(6, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<ItemsControlContent<object>>(0);
                items.CloseComponent();
            }));
            container.CloseComponent();
        }));
        builder.CloseComponent();

        // Dock None with IsLast gives this part the space left beside the icons. Unlike the
        // attribute layout, it adds no padding.
        builder.OpenComponent<DockPanelContent>(2);
        builder.AddAttribute(3, "Dock", "None");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<DockPanelContainer>(0);
            content.AddAttribute(1, "IsLast", true);
            content.AddAttribute(2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<TextBlock>(0);
                // Binds straight to the Description path with no converter, and wraps long text.
                container.AddAttribute(1, "TextBinding", "{Binding Path=Description}");
                container.AddAttribute(2, "TextWrap", true);
                container.AddAttribute(3, "Id", 844);
                container.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    [Parameter]
    public IDataTemplateParent? Parent
    {
        get;
        set;
    }

    [Parameter]
    public object? DataContext
    {
        get;
        set;
    }

    [Parameter]
    public object? HostReference
    {
        get;
        set;
    }

    /// <summary>
    /// Stays -1 unless the host passes an index.
    /// </summary>
    [Parameter]
    public int HostIndex
    {
        get;
        set;
    } = -1;
}
