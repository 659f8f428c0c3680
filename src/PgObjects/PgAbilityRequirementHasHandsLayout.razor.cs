/*
 * Renders a fixed "Has Hands" label for a requirement. It uses the same cascading host plumbing as
 * the other requirement layouts, but its tree is a single TextBlock with literal text and no
 * bindings.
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
    public class PgAbilityRequirementHasHandsLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {

        [Parameter]
        public IDataTemplateParent? Parent { get; set; }

        [Parameter]
        public object? DataContext { get; set; }

        [Parameter]
        public object? HostReference { get; set; }

        /// <summary>
        /// Remains -1 unless the parent passes an index.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1;

        public FrameworkElement? Root { get; private set; }

        /// <summary>
        /// Returns false and a null child for any name, since the one element built below has no
        /// name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;



            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // Overwrites on every call, so only the last registered child remains as Root.
            Root = child;
        }

        public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Reports this host, not the child, to Parent, and does nothing when Parent is null.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<PgAbilityRequirementHasHandsLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.AddContent(3, Body);

                // No binding is attached, so DataContext has no influence on what this row shows.
                bodyBuilder.OpenComponent<TextBlock>(4);
                bodyBuilder.AddAttribute(5, "TextInit", "Has Hands");
                bodyBuilder.AddAttribute(6, "Id", 503);
                bodyBuilder.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
