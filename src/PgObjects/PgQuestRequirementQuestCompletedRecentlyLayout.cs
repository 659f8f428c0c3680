/*
 * Renders a recently-completed-quest requirement with the same structure as the quest-completed
 * layout: a list bound to QuestList, with each entry drawn using the template under
 * QuestKeyTemplate. Only its element Id differs. Body comes first, inside a cascading value of
 * this instance. AddChild records the root element, and NotifyChildLoaded reports this layout to
 * Parent when one is set.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestRequirementQuestCompletedRecentlyLayout:LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    #region Member Variables
    #endregion

    #region Web Properties
    [Parameter]
    public IDataTemplateParent? Parent { get; set; }

    [Parameter]
    public object? DataContext { get; set; }

    [Parameter]
    public object? HostReference { get; set; }

    [Parameter]
    public int HostIndex { get; set; } = -1;
    #endregion

    #region Framework Element Parent
    /// <summary>
    /// Null until AddChild runs; later calls replace it.
    /// </summary>
    public FrameworkElement Root { get; private set; } = null!;

    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null!;
        return false;
    }

    public void AddChild(FrameworkElement child)
    {
        Root = child;
    }

    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }

    /// <summary>
    /// Reports this layout, not the child, and has no effect without a Parent.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        Parent?.NotifyTemplateLoaded(this);
    }
    #endregion

    #region Layout
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<PgQuestRequirementQuestCompletedRecentlyLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(root =>
        {
            root.AddContent(3, Body);
            root.AddMarkupContent(4, "\r\n\r\n");
            // Typed as object, so QuestList entries need no fixed element type.
            root.OpenComponent<ItemsControlElement<object>>(5);
            root.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=QuestList}");
            root.AddAttribute(7, "ItemTemplateKey", "QuestKeyTemplate");
            root.AddAttribute(8, "Id", 1442);
            root.AddAttribute(9, "ChildContent", (RenderFragment)(items =>
            {
                // Opened with no attributes or children, so this fragment adds no items itself.
                items.OpenComponent<ItemsControlContent<object>>(10);
                items.CloseComponent();
            }));
            root.CloseComponent();
        }));
        builder.CloseComponent();
    }
    #endregion
}
