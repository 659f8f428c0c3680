/*
 * Renders one row of bound text as a Blazor layout. BuildRenderTree cascades this instance to its
 * descendants, emits Body, and then adds a TextBlock bound to Rule. Descendants call back through
 * the IFrameworkElementParent members: the last element added becomes Root, and load notices are
 * passed up to the Parent template host.
 */
using Microsoft.AspNetCore.Components;
using Point = System.Windows.Point;
using Thickness = System.Windows.Thickness;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace PgObjects
{
    public class PgQuestRequirementRuntimeBehaviorRuleSetLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        public FrameworkElement Root { get; private set; }

        /// <summary>
        /// The name lookup never succeeds here. child is always null and the result is always
        /// false, so callers must handle a miss.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Each call overwrites Root, so when several children are added only the last one is kept.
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
            // The notice goes to Parent only when one was supplied; with Parent null the load is
            // silently dropped.
            if (Parent != null)
            {
                Parent.NotifyTemplateLoaded(this);
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Cascading this instance lets nested components find the layout by its concrete type.
            // Sequence numbers stay fixed per position so the render diff can match frames between
            // renders.
            __builder.OpenComponent<CascadingValue<PgQuestRequirementRuntimeBehaviorRuleSetLayout>>(0);
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<System.Windows.Controls.TextBlock>(5);
                __builder2.AddAttribute(6, "TextBinding", "{Binding Path=Rule}");
                __builder2.AddAttribute(7, "Id", 1443);
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }

        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public WpfLayout.Blazor.IDataTemplateParent Parent { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object DataContext { get; set; } = default!;
        /// <summary>
        /// Stays -1 when the parent passes no index.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public int HostIndex { get; set; } = -1;
        [global::Microsoft.AspNetCore.Components.ParameterAttribute] public object HostReference { get; set; } = default!;
    }
}
