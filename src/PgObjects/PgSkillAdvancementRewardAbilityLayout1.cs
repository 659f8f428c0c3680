/*
 * Shows an ability reward in a layout, matching the first ability layout but with its own element
 * Ids. Page content from Body comes first. Below it, a stack panel shows the text "Ability:", a
 * hyperlink for the ability keyed by Ability_Key, and an italic line converted from the whole data
 * context. The link text and the link's command parameter both come from Ability_Key via
 * converters using AbilityObjects: one gives a display name, the other the object passed to
 * NavigateLinkCommand. The layout gets its data context from BindingTree.InitLayout, and attaches
 * to its parent once, after the first render.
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
    public class PgSkillAdvancementRewardAbilityLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // DataContext is stored before base.OnInitialized, so the bindings have a source by
            // the first render.
            BindingTree.InitLayout(this, out object dataContextObject);
            DataContext = dataContextObject;
            
            base.OnInitialized();
        }

        /// <summary>
        /// Storing the parent is all this does. If it is not called before the first render ends,
        /// the layout never attaches to that parent.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            
            // On re-renders firstRender is false, so the attach call runs a single time.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }

        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Nothing is ever found by name here: the method sets child to null and returns false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = null;
            return false;
        }

        /// <summary>
        /// Only the most recent child is kept, and a child that is not a PanelElement leaves
        /// RootPanel null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement;
        }

        /// <summary>
        /// Any child's load is reported as the layout's own load. The notice is dropped if Parent
        /// is null.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
        // This layout is cascaded to everything inside it, so nested components can receive it.
        // The values 0, 1 and 2 are the sequence numbers for the wrapper, its value and its child
        // content.
        __Blazor.PgObjects.PgSkillAdvancementRewardAbilityLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
// The page content is placed before the panel.
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
// Sequence numbers rise in source order, and Blazor depends on that to pair elements across
// renders.
__builder2.OpenComponent<System.Windows.Controls.StackPanelElement>(5);
__builder2.AddAttribute(6, "Orientation", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>((WpfLayout.Blazor.Orientation)(1)));
// The Ids 3189 to 3192 differ from those of the first ability layout, which uses 3185 to 3188.
__builder2.AddAttribute(7, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3189));
__builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(9);
__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(11);
// A static label that precedes the link.
__builder4.AddAttribute(12, "Text", "Ability:");
__builder4.AddAttribute(13, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3190));
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(14, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(15);
__builder3.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Documents.Hyperlink>(17);
// Clicking runs NavigateLinkCommand with the ability object that convKeyToObject looks up from
// Ability_Key in AbilityObjects.
__builder4.AddAttribute(18, "Command", "NavigateLinkCommand");
__builder4.AddAttribute(19, "CommandParameterBinding", "{Binding Path=Ability_Key, Converter=convKeyToObject, ConverterParameter=AbilityObjects}");
// The link text is the ability name from convKeyToObjectName. It is bound one way only, so it is
// never written back.
__builder4.AddAttribute(20, "TextBinding", "{Binding Path=Ability_Key, Converter=convKeyToObjectName, ConverterParameter=AbilityObjects, Mode=OneWay}");
__builder4.AddAttribute(21, "NavigateUri", "unused");
__builder4.AddAttribute(22, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
__builder4.AddAttribute(23, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3191));
// The thickness is listed left first, so the link gets a 5 unit gap after the label.
__builder4.AddAttribute(24, "Margin", "5,0,0,0");
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(25, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.StackPanelContent>(26);
__builder3.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(28);
// This has no Path, so the converter sees the whole data context, with RaceRestriction as its
// parameter. It renders in italics.
__builder4.AddAttribute(29, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
__builder4.AddAttribute(30, "FontStyle", "Italic");
__builder4.AddAttribute(31, "TextWrap", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
__builder4.AddAttribute(32, "Id", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3192));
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
