/*
 * Renders a layout that passes itself down its subtree, shows its Body, and then builds a
 * DockPanelElement. Content docked Left holds a Hyperlink whose text comes from
 * convSourceToLinkName and whose command, NavigateLinkCommand, gets its parameter from
 * convSourceToLink. Content with Dock None and IsLast set holds a TextBlock showing
 * convSourceToMethod. The three bindings name no Path, so each converter receives the data context
 * itself. OnInitialized takes that data context from BindingTree.InitLayout. After the first
 * render the layout registers with its parent through SetAttachedLayout, and NotifyChildLoaded
 * reports it as loaded.
 */
using Microsoft.AspNetCore.Components;
namespace PgSearch
{
	#line hidden
	public class SourceTemplateLayout1 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// The data context must be in place before base initialization and before the first
			// render builds the three converter bindings.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var __e);
			this.DataContext = __e;
			base.OnInitialized();
		}
		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) => this.Parent = parent;
		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// Only the first render registers the layout with its parent, so SetAttachedLayout
			// runs once per instance.
			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; } = default!;
		public object DataContext { get; private set; } = default!;
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;
		/// <summary>
		/// Reports no match for every name, null included, with child set to null.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
		{
			child = default!;
			return false;
		}
		/// <summary>
		/// The as cast yields null for a child that is not a PanelElement, and each call overwrites
		/// RootPanel.
		/// </summary>
		public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
		/// <summary>
		/// Ignores which child loaded and sends one notice for the whole layout, or nothing while
		/// Parent is null.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
		protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// This layout becomes the cascading Value at sequence numbers 0 to 2, and the lambda
			// is the cascading value's ChildContent.
			__Blazor.PgSearch.SourceTemplateLayout1.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
#nullable restore
#line (1,2)-(1,7) 1 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
this

#line default
#line hidden
#nullable disable
			, 2, 
#nullable restore
#line 2 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
     (__builder2) => {
__builder2.AddContent(3, 
#nullable restore
#line 3 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
Body

#line default
#line hidden
#nullable disable
);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<
#nullable restore
#line (5,5)-(5,23) 5 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
System.Windows.Controls.DockPanelElement

#line default
#line hidden
#nullable disable
>(5);
__builder2.AddAttribute(6, "Id", 
#nullable restore
#line (5,28)-(5,33) 5 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
438

#line default
#line hidden
#nullable disable
);
// Sequence numbers 7 to 29 follow the nesting of the dock panel and must stay fixed and ascending
// for Blazor's diff to match frames.
__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<
#nullable restore
#line (6,9)-(6,39) 6 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
WpfLayout.Blazor.DockPanelContent

#line default
#line hidden
#nullable disable
>(8);
// Dock is passed as the string Left, not as an enum value.
__builder3.AddAttribute(9, "Dock", "Left");
__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<
#nullable restore
#line (7,13)-(7,44) 7 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
WpfLayout.Blazor.DockPanelContainer

#line default
#line hidden
#nullable disable
>(11);
__builder4.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
__builder5.OpenComponent<
#nullable restore
#line (8,19)-(8,38) 8 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
System.Windows.Documents.Hyperlink

#line default
#line hidden
#nullable disable
>(13);
// The command is named by string, and its parameter is whatever convSourceToLink makes from the
// data context.
__builder5.AddAttribute(14, "Command", "NavigateLinkCommand");
__builder5.AddAttribute(15, "CommandParameterBinding", "{Binding Converter=convSourceToLink}");
// Mode=OneWay lets the link text follow the data without writing anything back to it.
__builder5.AddAttribute(16, "TextBinding", "{Binding Converter=convSourceToLinkName, Mode=OneWay}");
__builder5.AddAttribute(17, "NavigateUri", "unused");
__builder5.AddAttribute(18, "Id", 
#nullable restore
#line (8,264)-(8,269) 8 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
439

#line default
#line hidden
#nullable disable
);
__builder5.CloseComponent();
;
}
));
__builder4.CloseComponent();
// The Dock None content is opened inside the same fragment as the left container, right after that
// container closes, with whitespace markup at sequence 19 between them.
__builder4.AddMarkupContent(19, "\r\n        ");
__builder4.OpenComponent<
#nullable restore
#line (9,9)-(9,39) 9 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
WpfLayout.Blazor.DockPanelContent

#line default
#line hidden
#nullable disable
>(20);
__builder4.AddAttribute(21, "Dock", "None");
__builder4.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
__builder5.OpenComponent<
#nullable restore
#line (10,13)-(10,44) 10 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
WpfLayout.Blazor.DockPanelContainer

#line default
#line hidden
#nullable disable
>(23);
// IsLast is set only on this container, the one holding the TextBlock.
__builder5.AddAttribute(24, "IsLast", 
#nullable restore
#line (10,60)-(10,64) 10 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
true

#line default
#line hidden
#nullable disable
);
__builder5.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
__builder6.OpenComponent<
#nullable restore
#line (11,23)-(11,39) 11 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
System.Windows.Controls.TextBlock

#line default
#line hidden
#nullable disable
>(26);
// The TextBlock text is convSourceToMethod applied to the data context itself, since no Path is
// given.
__builder6.AddAttribute(27, "TextBinding", "{Binding Converter=convSourceToMethod}");
__builder6.AddAttribute(28, "Id", 
#nullable restore
#line (11,115)-(11,120) 11 "/_content/PgSearch/Element/Layout/SourceTemplateLayout1.razor"
440

#line default
#line hidden
#nullable disable
);
__builder6.AddAttribute(29, "Margin", "5,0,0,0");
__builder6.CloseComponent();
;
}
));
__builder5.CloseComponent();
;
}
));
__builder4.CloseComponent();
;
}
));
__builder3.CloseComponent();
;
}
));
__builder2.CloseComponent();
;}
);
		}
	}
}
namespace __Blazor.PgSearch.SourceTemplateLayout1
{
	#line hidden
	internal static class TypeInference
	{
		/// <summary>
		/// C# infers TValue from __arg0, so LayoutCascadingValue is typed as this layout class; the
		/// frames go out as open, Value, ChildContent, close.
		/// </summary>
		public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment ChildContent)
		{
			__builder.OpenComponent<global::WpfLayout.Blazor.LayoutCascadingValue<TValue>>(seq);
			__builder.AddAttribute(__seq0, "Value", __arg0);
			__builder.AddAttribute(__seq1, "ChildContent", ChildContent);
			__builder.CloseComponent();
		}
	}
}
#pragma warning restore 1591
