/*
 * Renders a WPF-style layout through Blazor components: whatever the layout Body holds, then a
 * dock panel with a right-aligned "or" label docked left and a content control bound to the data
 * context in the remaining space. The component cascades itself to its descendants, which can call
 * AddChild to set Root and NotifyChildLoaded, which passes the load on to the template Parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

namespace PgSearch;

public class QuestNextObjectTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
    /// <summary>
    /// Set only by AddChild; stays null until a child registers.
    /// </summary>
    public FrameworkElement Root { get; private set; }
    
    /// <summary>
    /// Lookup by name never succeeds here: it always yields a null child and returns false.
    /// </summary>
    public bool FindChildByName(string name, out FrameworkElement child)
    {
        child = null;
        return false;
    }
        
    [Parameter] public IDataTemplateParent Parent { get; set; }
    [Parameter] public object DataContext { get; set; }
    [Parameter] public object HostReference { get; set; }
    /// <summary>
    /// Defaults to -1 when the host supplies no index.
    /// </summary>
    [Parameter] public int HostIndex { get; set; } = -1;

    /// <summary>
    /// Each call overwrites Root, so the last child added becomes the root.
    /// </summary>
    public void AddChild(FrameworkElement child)
    {
        this.Root = child;
    }
    
    public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
    {
    }
        
    /// <summary>
    /// The child argument is ignored; the template reports itself to Parent, and nothing happens
    /// when Parent is null.
    /// </summary>
    public void NotifyChildLoaded(FrameworkElement child)
    {
        this.Parent?.NotifyTemplateLoaded(this);
    }

    /// <summary>
    /// The integers passed to each builder call are Blazor sequence numbers, which must stay fixed
    /// and increasing so render diffing can match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascading this instance lets nested components receive the layout as a cascading
        // parameter and call back into it.
        builder.OpenComponent<CascadingValue<QuestNextObjectTemplateLayout>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(cascadedBuilder =>
        {
            // Body renders before the dock panel, so layout content comes ahead of the fixed
            // markup.
            cascadedBuilder.AddContent(3, Body);
            cascadedBuilder.AddMarkupContent(4, "\r\n\r\n");
            cascadedBuilder.OpenComponent<DockPanel>(5);
            cascadedBuilder.AddAttribute(6, "Id", 51);
            cascadedBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(panelBuilder =>
            {
                panelBuilder.OpenComponent<DockPanelContent>(8);
                panelBuilder.AddAttribute(9, "Dock", "Left");
                panelBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(dockBuilder =>
                {
                    dockBuilder.OpenComponent<DockPanelContainer>(11);
                    // The 5-unit right padding, together with the label's own 5-unit right margin,
                    // keeps the "or" text apart from the content beside it.
                    dockBuilder.AddAttribute(12, "Padding", new Thickness(0, 0, 5, 0));
                    dockBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(labelBuilder =>
                    {
                        labelBuilder.OpenComponent<TextBlock>(14);
                        labelBuilder.AddAttribute(15, "TextInit", "or");
                        labelBuilder.AddAttribute(16, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
                        labelBuilder.AddAttribute(17, "Id", 52);
                        labelBuilder.AddAttribute(18, "Alignment", new Alignment(WpfLayout.Blazor.HorizontalAlignment.Stretch, WpfLayout.Blazor.VerticalAlignment.Top));
                        labelBuilder.AddAttribute(19, "Margin", new Thickness(0, 0, 5, 0));
                        // Gives the label a fixed first dimension of 20, with NaN for the second.
                        labelBuilder.AddAttribute(20, "Dimension", new Dimension(20, double.NaN));
                        labelBuilder.CloseComponent();
                    }));
                    dockBuilder.CloseComponent();
                    dockBuilder.AddMarkupContent(21, "\r\n        ");
                    dockBuilder.OpenComponent<DockPanelContent>(22);
                    dockBuilder.AddAttribute(23, "Dock", "None");
                    dockBuilder.AddAttribute(24, "ChildContent", (RenderFragment)(lastBuilder =>
                    {
                        lastBuilder.OpenComponent<DockPanelContainer>(25);
                        // Marking this container as last lets it take the space left after the
                        // left-docked label.
                        lastBuilder.AddAttribute(26, "IsLast", true);
                        lastBuilder.AddAttribute(27, "ChildContent", (RenderFragment)(contentBuilder =>
                        {
                            contentBuilder.OpenComponent<ContentControl>(28);
                            // "{Binding}" binds the content to the data context as a whole, not to
                            // one of its properties.
                            contentBuilder.AddAttribute(29, "ContentBinding", "{Binding}");
                            contentBuilder.AddAttribute(30, "Id", 53);
                            contentBuilder.CloseComponent();
                        }));
                        lastBuilder.CloseComponent();
                    }));
                    dockBuilder.CloseComponent();
                }));
                panelBuilder.CloseComponent();
            }));
            cascadedBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
