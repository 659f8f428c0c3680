/*
 * Renders a layout that passes itself down its subtree, shows its Body, and then builds a popup
 * frame. The frame is a BorderElement holding a ScrollViewerElement with MaxHeight 300, which
 * holds an ItemsControlElement. Its items are what the convItemKeywordToItemCollection converter
 * makes from the Keyword binding, and each is drawn with ObjectivePopupItemTemplate. OnInitialized
 * takes the data context from BindingTree.InitLayout before base initialization. After the first
 * render the layout registers with its parent through SetAttachedLayout, and NotifyChildLoaded
 * reports it as loaded. Until SetParent runs, Parent is null and those parent calls are skipped.
 */
using Microsoft.AspNetCore.Components;
namespace PgSearch
{
	#line hidden
	public class ObjectiveCollectItemKeywordPopupTemplateLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// DataContext has to be set here, before base.OnInitialized and before the first
			// render builds the binding strings further down.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var __e);
			this.DataContext = __e;
			base.OnInitialized();
		}
		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) => this.Parent = parent;
		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// Only the first render registers the layout with its parent, so re-renders do not
			// repeat SetAttachedLayout.
			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; } = default!;
		public object DataContext { get; private set; } = default!;
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;
		/// <summary>
		/// Returns false and a null child for every name, so no named element inside this layout
		/// can be found through it.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
		{
			child = default!;
			return false;
		}
		/// <summary>
		/// A child that is not a PanelElement leaves RootPanel null through the as cast; a later
		/// call replaces an earlier one.
		/// </summary>
		public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
		/// <summary>
		/// Ignores which child loaded and forwards a single load notice for the whole layout, or
		/// nothing if Parent is null.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
		protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// Sequence numbers 0 to 2 place the cascading value, with this layout as Value and the
			// lambda below as its ChildContent.
			__Blazor.PgSearch.ObjectiveCollectItemKeywordPopupTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
#nullable restore
#line (1,2)-(1,7) 1 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
this

#line default
#line hidden
#nullable disable
			, 2, 
#nullable restore
#line 2 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
     (__builder2) => {
__builder2.AddContent(3, 
#nullable restore
#line 3 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
Body

#line default
#line hidden
#nullable disable
);
// The markup frame at sequence 4 keeps the blank lines between Body and the border.
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<
#nullable restore
#line (5,5)-(5,25) 5 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
System.Windows.Controls.BorderElement

#line default
#line hidden
#nullable disable
>(5);
// Colour and thickness values go in as strings, and this code passes them on without parsing them.
__builder2.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
__builder2.AddAttribute(7, "BorderBrushColor", "#808080FF");
__builder2.AddAttribute(8, "BorderThickness", "1,1,1,1");
__builder2.AddAttribute(9, "Id", 
#nullable restore
#line (5,138)-(5,141) 5 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
153

#line default
#line hidden
#nullable disable
);
// Each content component wraps the next element through a ChildContent fragment, giving the chain
// Border, BorderContent, ScrollViewer, ScrollViewerContent, ItemsControl, ItemsControlContent. The
// sequence numbers 10 to 25 rise through that nesting and must stay fixed for Blazor's diff.
__builder2.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<
#nullable restore
#line (6,9)-(6,34) 6 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
WpfLayout.Blazor.BorderContent

#line default
#line hidden
#nullable disable
>(11);
__builder3.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<
#nullable restore
#line (7,13)-(7,44) 7 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
System.Windows.Controls.ScrollViewerElement

#line default
#line hidden
#nullable disable
>(13);
__builder4.AddAttribute(14, "Id", 
#nullable restore
#line (7,63)-(7,66) 7 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
154

#line default
#line hidden
#nullable disable
);
// The d suffix makes 300 a double literal; content taller than this is what the surrounding scroll
// viewer has to scroll.
__builder4.AddAttribute(15, "MaxHeight", 
#nullable restore
#line (7,80)-(7,83) 7 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
300d

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
__builder5.OpenComponent<
#nullable restore
#line (8,17)-(8,48) 8 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
WpfLayout.Blazor.ScrollViewerContent

#line default
#line hidden
#nullable disable
>(17);
__builder5.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
__builder6.OpenComponent<
#nullable restore
#line (9,21)-(9,49) 9 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
System.Windows.Controls.ItemsControlElement<object>

#line default
#line hidden
#nullable disable
>(19);
// Keyword is not bound directly: it goes through the named converter
// convItemKeywordToItemCollection, and the converted value serves as the item source.
__builder6.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}");
__builder6.AddAttribute(21, "ItemTemplate", "ObjectivePopupItemTemplate");
__builder6.AddAttribute(22, "Id", 
#nullable restore
#line (9,168)-(9,171) 9 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
155

#line default
#line hidden
#nullable disable
);
__builder6.AddAttribute(23, "Margin", "2,0,2,2");
__builder6.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
__builder7.OpenComponent<
#nullable restore
#line (10,25)-(10,54) 10 "/_content/PgSearch/Element/Layout/ObjectiveCollectItemKeywordPopupTemplateLayout0.razor"
WpfLayout.Blazor.ItemsControlContent<object>

#line default
#line hidden
#nullable disable
>(25);
// ItemsControlContent closes with no attributes; its object type argument matches that of the
// ItemsControlElement around it.
__builder7.CloseComponent();
;
}
));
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
namespace __Blazor.PgSearch.ObjectiveCollectItemKeywordPopupTemplateLayout0
{
	#line hidden
	internal static class TypeInference
	{
		/// <summary>
		/// C# infers TValue from __arg0, so the LayoutCascadingValue is typed as this layout class;
		/// its frames go out as open, Value, ChildContent, close.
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
