/*
 * Renders a "not in hotspot" requirement: the layout's Body, then a horizontal row holding the
 * fixed word "Not" followed by the bound Name. The component cascades itself to descendants
 * through a CascadingValue. The element that AddChild receives becomes Root, and when a child
 * reports it has loaded, Parent is notified that this template has loaded. DataContext,
 * HostReference and HostIndex arrive as parameters from the host; HostIndex starts at -1.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.JSInterop;
    using System.Windows;
    using System.Windows.Controls;
    using WpfLayout.Blazor;
    public class PgAbilityRequirementNotInHotspotLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root
        {
            get;
            private set;
        }
        /// <summary>
        /// No lookup takes place: child comes back null and the call reports false for every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Assignment, not accumulation: a second child replaces the first as Root.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }
        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
            
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The null-conditional call makes a missing Parent harmless. The template itself, not
            // the child, is reported.
            Parent?.NotifyTemplateLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Wrapping everything in a CascadingValue lets nested components reach this instance.
            // Sequence numbers on each call must stay constant per position for the renderer's
            // diff.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementNotInHotspotLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body, supplied through LayoutComponentBase, is emitted before the row, so
                // wrapped content appears above or before the requirement text.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                // Horizontal orientation lays the cells side by side, giving one line such as "Not
                // Mushroom Cave" when Name holds "Mushroom Cave".
                content.OpenComponent<StackPanel>(5);
                content.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                content.AddAttribute(7, "Id", 522);
                content.AddAttribute(8, "ChildContent", (RenderFragment)(panelContent =>
                {
                    // Each StackPanelContent wraps a single child; the first holds fixed text that
                    // does not depend on DataContext.
                    panelContent.OpenComponent<StackPanelContent>(9);
                    panelContent.AddAttribute(10, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(11);
                        cellContent.AddAttribute(12, "TextInit", "Not");
                        cellContent.AddAttribute(13, "Id", 523);
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                    panelContent.AddMarkupContent(14, "\r\n    ");
                    panelContent.OpenComponent<StackPanelContent>(15);
                    // Thickness takes left, top, right, bottom, so this cell and the text block
                    // inside it each get a left gap of 5 and no other spacing.
                    panelContent.AddAttribute(16, "Padding", new Thickness(5, 0, 0, 0));
                    panelContent.AddAttribute(17, "ChildContent", (RenderFragment)(cellContent =>
                    {
                        cellContent.OpenComponent<TextBlock>(18);
                        // Shows the Name property of the bound item; TextWrap lets long names
                        // break onto further lines.
                        cellContent.AddAttribute(19, "TextBinding", "{Binding Path=Name}");
                        cellContent.AddAttribute(20, "TextWrap", true);
                        cellContent.AddAttribute(21, "Id", 524);
                        cellContent.AddAttribute(22, "Margin", new Thickness(5, 0, 0, 0));
                        cellContent.CloseComponent();
                    }));
                    panelContent.CloseComponent();
                }));
                content.CloseComponent();
            }));
            __builder.CloseComponent();
        }
        [Parameter]
        public IDataTemplateParent Parent { get; set; }
        [Parameter]
        public object DataContext { get; set; }
        [Parameter]
        public object HostReference { get; set; }
        /// <summary>
        /// -1 is the value before any host index is given.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set ; } = -1;
        
        
    }
}
#pragma warning restore 1591
