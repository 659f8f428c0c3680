/*
 * Renders a moon-phase requirement: the layout's Body, then one wrapping text block bound to
 * MoonPhase through the convEnumToText converter with the moon-phase text map. The component
 * cascades itself to its descendants. It keeps the element passed to AddChild as Root and forwards
 * child-loaded notices to Parent.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using System;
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
    public class PgAbilityRequirementMoonPhaseLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root
        {
            get;
            private set;
        }
        /// <summary>
        /// Holds no named children: the out value is set to null and the result is always false,
        /// whatever name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        /// <summary>
        /// Each call replaces Root, so after several calls only the last child is kept.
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
            // If Parent is null the notice is dropped. Otherwise Parent is told that this whole
            // template has loaded.
            Parent?.NotifyTemplateLoaded(this);
        }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Descendants that ask for a cascading parameter of this type receive this instance.
            // The integer on each builder call is a render-tree sequence number, which stays fixed
            // per call site so diffing can match frames between renders.
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementMoonPhaseLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<TextBlock>(5);
                content.AddAttribute(6, "TextBinding", "{Binding Path=MoonPhase, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.MoonPhasesTextMap}}");
                content.AddAttribute(7, "TextWrap", true);
                content.AddAttribute(8, "Id", 521);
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
        /// Stays -1 until the host supplies an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set ; } = -1;
        
        
    }
}
#pragma warning restore 1591
