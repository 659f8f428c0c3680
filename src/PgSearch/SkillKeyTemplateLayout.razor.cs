/*
 * A layout component that acts as a data-template host: it renders its Body followed by a wrapping
 * Hyperlink and cascades itself to nested components. The Hyperlink's command is looked up by the
 * key NavigateLinkCommand, and its parameter and text both come from converters given SkillObjects
 * as the converter parameter. Child elements register through AddChild, and a child's load
 * notification is forwarded to the Parent template owner. Name lookup and visibility changes are
 * not handled here.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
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
    public class SkillKeyTemplateLayout : LayoutComponentBase, IDataTemplateHost
    {
        /// <summary>
        /// Holds the element last passed to AddChild and stays null until the first call.
        /// </summary>
        public FrameworkElement Root { get; private set; }

        public bool FindChildByName(string name, out FrameworkElement child)
        {
            // Name lookup is not supported: every call returns false with a null child.
            child = null!;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Each call overwrites Root, so only the most recently added child is kept.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The notification is skipped when no Parent was supplied, since the property's
            // default is null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading this instance lets descendants find this host to register children and
            // report loading.
            builder.OpenComponent<CascadingValue<SkillKeyTemplateLayout>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<Hyperlink>(5);
                content.AddAttribute(6, "CommandKey", "NavigateLinkCommand");
                // The command parameter and the displayed text bind the same source through
                // different converters, so the link's target and its label come from one value.
                content.AddAttribute(7, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=SkillObjects}");
                // OneWay keeps the text updated from the source without writing changes back.
                content.AddAttribute(8, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
                content.AddAttribute(9, "TextWrap", true);
                content.AddAttribute(10, "Id", 198);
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
