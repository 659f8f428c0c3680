/*
 * Renders the layout body and then a fixed "Must Be Warden" text line, all inside a cascading
 * value that carries this layout. The data context is fetched while the component initializes, the
 * parent learns of the layout after the first render, and child callbacks store the root panel and
 * pass load notices up.
 */
namespace PgObjects
{
    using Microsoft.AspNetCore.Components;
    using System.Net.Http;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using WpfLayout.Blazor;
    
    
    public class PgQuestRequirementIsWardenLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// The out value from InitLayout becomes DataContext before base.OnInitialized, so it is in
        /// place before the first render.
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
            // The parent is told once, after the first render; when no parent has been set, the
            // null-conditional call does nothing.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }
        /// <summary>
        /// Name lookup finds nothing here, because child is set to null and false is returned for
        /// every name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }
        public void AddChild(FrameworkElement child)
        {
            // Only a PanelElement is kept, so a child of any other type sets RootPanel to null,
            // and a later call overwrites an earlier one.
            RootPanel = child as PanelElement;
        }
        public void NotifyChildLoaded(FrameworkElement child)
        {
            // Whichever child loaded, the parent is told that the layout as a whole has loaded.
            Parent?.NotifyLayoutLoaded(this);
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Body comes first, then whitespace markup, then the text block, all under a
            // CascadingValue holding this layout. The fixed sequence numbers let diffs line up
            // between renders.
            __Blazor.PgObjects.PgQuestRequirementIsWardenLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) =>
            {
                __builder2.AddContent(3, Body);
                __builder2.AddMarkupContent(4, "\r\n\r\n");
                __builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
                __builder2.AddAttribute(6, "Text", "Must Be Warden");
                __builder2.AddAttribute(7, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                __builder2.AddAttribute(8, "Id", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(2590));
                __builder2.CloseComponent();
            }
            );
        }
    }
}
namespace __Blazor.PgObjects.PgQuestRequirementIsWardenLayout1
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// The generic parameter is taken from the value passed in, which types the CascadingValue
        /// to the layout. The two attributes sit between a balanced open and close.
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
