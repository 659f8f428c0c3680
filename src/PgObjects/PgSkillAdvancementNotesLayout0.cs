/*
 * Renders a block of notes as a layout. It shows the page content from Body, then a stack panel
 * with two lines: a wrapping line bound to the data context's Text, and an italic line that a
 * converter builds from the whole data context. BindingTree.InitLayout supplies the data context
 * during initialization. The parent is wired up in two steps: SetParent stores it, then after the
 * first render the layout attaches itself to that parent and later forwards child-loaded notices
 * to it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Collections;
using System.Windows.ComponentModel;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Interop;
using System.Windows.NetCore;
using WpfLayout.Blazor;

#pragma warning disable 1591

namespace PgObjects
{
    public class PgSkillAdvancementNotesLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The binding source is fetched here and stored in DataContext before the base hook
            // runs, so it is in place before the first BuildRenderTree call.
            BindingTree.InitLayout(this, out object dataContextObject);
            DataContext = dataContextObject;
            
            base.OnInitialized();
        }

        /// <summary>
        /// This only stores the parent. It must be set before the first render, or the one-time
        /// attach in OnAfterRender finds no parent and is never retried.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            
            // The attach happens on the first render only, and later re-renders do not repeat it.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Lookup by name is not supported here. Every call gives false and a null child, whatever
        /// the name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// The last child added replaces any earlier one. A child that is not a PanelElement sets
        /// RootPanel to null rather than keeping an earlier panel.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// The child argument is ignored. Any child that reports in makes the whole layout report
        /// loaded, and with no parent the notice is dropped.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
        // The whole tree sits inside a cascading value that carries this instance, so descendants
        // can receive the layout. The numbers 0, 1 and 2 are the sequence numbers for the wrapper,
        // its value and its content.
        __Blazor.PgObjects.PgSkillAdvancementNotesLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
// Page content handed to the layout is rendered first, above the panel.
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
// Sequence numbers rise in source order because Blazor's diffing matches elements between renders
// by them. Reusing or reordering them would change how updates are matched.
__builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
__builder2.AddAttribute(6, "Orientation", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>((WpfLayout.Blazor.Orientation)(1)));
__builder2.AddAttribute(7, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3179));
__builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
// This binds to the Text member of the data context and wraps long text.
__builder4.AddAttribute(12, "TextBinding", "{Binding Path=Text}");
__builder4.AddAttribute(13, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
__builder4.AddAttribute(14, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3180));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(18);
// With no Path, the converter gets the data context object itself, with RaceRestriction as its
// parameter, and the result is shown in italics.
__builder4.AddAttribute(19, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
__builder4.AddAttribute(20, "FontStyle", "Italic");
__builder4.AddAttribute(21, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
__builder4.AddAttribute(22, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3181));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
));
        }
    }
}
#pragma warning restore 1591
