/*
 * Shows a skill-level reward as one wrapping row: the bound Level, the words "Level(s) in", and a
 * hyperlink to the skill whose key is bound through Skill_Key. It is built as a Blazor layout that
 * also acts as a parent for framework elements. At initialization it takes its data context from
 * BindingTree, and SetParent supplies the host. After the first render the layout attaches to the
 * host. Everything rendered sits under a CascadingValue carrying the layout itself, so nested
 * components can reach it.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Media.TextFormatting;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestRewardSkillLevelLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context is fixed before base initialization, so it exists when the first
            // render evaluates the bindings.
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            // The parent should be set before the first render is done, since the attach call in
            // OnAfterRender runs only then.
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Only the first render attaches the layout. With a null Parent nothing is sent.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent
        {
            get;
            private set;
        }

        public object DataContext
        {
            get;
            private set;
        }

        public PanelElement RootPanel
        {
            get;
            private set;
        }

        public bool FindChildByName( string name, out FrameworkElement child )
        {
            // A search by any name returns false with child set to null.
            child = null;

            return false;
        }

        public void AddChild( FrameworkElement child )
        {
            // RootPanel holds the child only if it is a PanelElement and is null otherwise. Each
            // call replaces the previous value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded( FrameworkElement child )
        {
            // The parent is told that this layout loaded. If no parent was set, nothing happens.
            Parent?.NotifyLayoutLoaded( this );
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This layout becomes the Value of a CascadingValue around all content, so descendants
            // can receive it as a cascading parameter. Sequence numbers mark fixed positions that
            // Blazor uses to diff frames between renders, so they must not be reordered or
            // computed.
            __Blazor.PgObjects.PgQuestRewardSkillLevelLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
this, 2, 
(__builder2) => {
// The layout's Body comes first, ahead of the wrap panel.
__builder2.AddContent(3, Body);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<System.Windows.Controls.WrapPanelElement>(5);
__builder2.AddAttribute(6, "Id", 
#nullable restore
#line 2723 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
 2723

#line default
#line hidden
#nullable disable
);
__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(8);
__builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(10);
// The level text has no converter. With Level 3, the row would read 3, then "Level(s) in", then
// the skill's name as a link.
__builder4.AddAttribute(11, "TextBinding", "{Binding Path=Level}");
__builder4.AddAttribute(12, "TextWrap", 
#nullable restore
#line 2724 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
 true

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(13, "Id", 
#nullable restore
#line 2724 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
       2724

#line default
#line hidden
#nullable disable
);
// In WPF's left,top,right,bottom order this adds 5 units on the right only, which spaces the level
// from the following words.
__builder4.AddAttribute(14, "Margin", "0,0,5,0");
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(15, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(16);
__builder3.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Controls.TextBlock>(18);
__builder4.AddAttribute(19, "Text", "Level(s) in");
__builder4.AddAttribute(20, "TextWrap", 
#nullable restore
#line 2725 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
 true

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(21, "Id", 
#nullable restore
#line 2725 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
       2725

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(22, "Margin", "0,0,5,0");
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
__builder3.AddMarkupContent(23, "\r\n    ");
__builder3.OpenComponent<WpfLayout.Blazor.WrapPanelContent>(24);
__builder3.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<System.Windows.Documents.Hyperlink>(26);
__builder4.AddAttribute(27, "Command", "NavigateLinkCommand");
// Skill_Key goes through convKeyToObject, with SkillObjects as parameter, to give the command its
// object. The text binding turns the same key into the skill's name, one way.
__builder4.AddAttribute(28, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
__builder4.AddAttribute(29, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
__builder4.AddAttribute(30, "NavigateUri", "unused");
__builder4.AddAttribute(31, "TextWrap", 
#nullable restore
#line 2731 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
                                   true

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(32, "Id", 
#nullable restore
#line 2731 "/Data/Projects/PgUpdate/PgSearch/PgObjects/Blazor/layouts/PgQuestRewardSkillLevelLayout0.wpflayout"
       2726

#line default
#line hidden
#nullable disable
);
__builder4.CloseComponent();
}
));
__builder3.CloseComponent();
}
));
__builder2.CloseComponent();
}
);
        }
    }
}
namespace __Blazor.PgObjects.PgQuestRewardSkillLevelLayout0
{
    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// TValue is taken from the value argument, so the CascadingValue type matches the layout
        /// passed in. Value and ChildContent are placed at the sequence numbers given by the
        /// caller.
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
#pragma warning restore 1591
