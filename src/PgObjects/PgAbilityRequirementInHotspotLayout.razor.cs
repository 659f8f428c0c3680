/*
 * Renders the requirement as a single wrapping text line bound to Name. It uses the same cascading
 * host plumbing as the other requirement layouts.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    //+:cnd:noEmit
    #pragma warning disable 1591
    //-:cnd:noEmit
    public class PgAbilityRequirementInHotspotLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        /// <summary>
        /// Left at -1 unless the parent passes an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Any name gives a null child and false, because the one element below has no name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;



            return false;
        }

        /// <summary>
        /// Each call replaces Root, so only the last child is kept.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        /// <summary>
        /// Notifies Parent with this host, not the child, and does nothing when Parent is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementInHotspotLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.AddContent(3, Body);

                bodyBuilder.OpenComponent<TextBlock>(4);
                // The text comes from the Name path bound against the data, with no converter, and
                // wraps when it is too long for the available width.
                bodyBuilder.AddAttribute(5, "TextBinding", "{Binding Path=Name}");
                bodyBuilder.AddAttribute(6, "TextWrap", true);
                bodyBuilder.AddAttribute(7, "Id", 507);
                bodyBuilder.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
