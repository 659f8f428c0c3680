/*
 * A layout component that acts as a data-template host: it renders its Body followed by a centered
 * TextBlock whose text binds to Level, and cascades itself so nested components can reach it.
 * Child elements register through AddChild, and their load notification is passed up to the Parent
 * template owner. Name lookup and visibility changes are not handled here.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WpfLayout.Blazor;

namespace PgSearch
{
    /// <summary>
    /// https://dotnet.microsoft.com/en-us/learn/aspnet/blazor-tutorial/components-data-binding
    /// https://learn.microsoft.com/en-us/aspnet/core/blazor/data-binding?view=aspnetcore-7.0
    /// https://learn.microsoft.com/en-us/aspnet/core/blazor/components/integrate-third-party-components?view=aspnetcore-7.0#receive-a-reference-to-components
    /// https://blazor-university.com/component-model/referencing-other-components/
    /// https://blazor-university.com/component-model/referencing-other-components/multiple-references-of-the-same-type/
    /// </summary>
    public class LevelCellTemplateLayout : LayoutComponentBase, IDataTemplateHost
    {
        /// <summary>
        /// Holds the element last passed to AddChild and stays null until the first call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Name lookup is not supported: every call reports not found with a null child,
            // whatever the name.
            child = null!;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so if several children register only the last one is
            // kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The null-conditional call skips the notification when no Parent was supplied, since
            // the property's default is null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance as the value lets descendants get this host and call
            // AddChild and NotifyChildLoaded on it.
            builder.OpenComponent<CascadingValue<LevelCellTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body is rendered before the TextBlock, so layout content appears above the bound
                // text.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<TextBlock>(5);
                content.AddAttribute(6, "TextBinding", "{Binding Path=Level}");
                content.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Center);
                content.AddAttribute(8, "Id", 216);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        [Parameter]
        public IDataTemplateParent Parent { get; set; } = null!;
        [Parameter]
        public object DataContext { get; set; } = null!;
        [Parameter]
        public object HostReference { get; set; } = null!;
        [Parameter]
        public int HostIndex { get; set; } = -1;
    } 
}
