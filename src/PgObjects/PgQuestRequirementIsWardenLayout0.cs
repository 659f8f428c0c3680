/*
 * Renders a fixed "Must Be Warden" text line after the layout body, inside a cascading value that
 * passes this layout down to its descendants. Initialization fetches the data context, the first
 * render registers the layout with its parent, and child callbacks record the root panel and
 * forward load notices upward.
 */
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using System.Net.Http;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using WpfLayout.Blazor;
    
    
    public class PgQuestRequirementIsWardenLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// InitLayout fills the data context before base initialization runs, so DataContext is
        /// already set when rendering starts.
        /// </summary>
        protected override void OnInitialized()
        {
            object _dataContext;
            BindingTree.InitLayout(this, out _dataContext);
            DataContext = _dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Registration happens on the first render only, and later re-renders skip it; if
            // SetParent was never called, Parent is null and nothing is registered.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// No child is found for any name: the out value is null and the result is false every
        /// time.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // The as-cast leaves RootPanel null when the child is not a PanelElement, and each
            // call replaces the value kept by the previous one.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is ignored, so any child's load is reported upward as the whole
            // layout having loaded.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The CascadingValue's Value is this layout, so components below can receive it as a
            // cascading parameter. The literal sequence numbers let the renderer's diff match
            // frames between renders, so each position keeps its own number.
            __Blazor.PgObjects.PgQuestRequirementIsWardenLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
                __builder2.AddAttribute(6, "Text", "Must Be Warden");
                __builder2.AddAttribute(7, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                __builder2.AddAttribute(8, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2589));
                __builder2.CloseComponent();
            }
            );
        }
    }
}
namespace __Blazor.PgObjects.PgQuestRequirementIsWardenLayout0
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// TValue is inferred from the value argument, so the CascadingValue is typed as the
        /// calling layout's class. Value and ChildContent are added between one open and its
        /// matching close.
        /// </summary>
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
