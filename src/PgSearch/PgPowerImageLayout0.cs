/*
 * Renders a layout that passes itself down its subtree, shows its Body, and then builds a
 * GridElement. The grid's GridContent holds one 16 by 16 Image whose source is produced by the
 * convIdToImageSource converter. The binding names no Path, so the converter receives the bound
 * data context itself. OnInitialized takes that data context from BindingTree.InitLayout before
 * base initialization. After the first render the layout registers with its parent through
 * SetAttachedLayout. A PanelElement given to AddChild becomes RootPanel, and NotifyChildLoaded
 * passes a load notice up while Parent is set.
 */
using Microsoft.AspNetCore.Components;
namespace PgSearch
{
	#line hidden
	public class PgPowerImageLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// The data context is fixed before base.OnInitialized, so the first render already has
			// it when the image binding is built.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var __e);
			this.DataContext = __e;
			base.OnInitialized();
		}
		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) => this.Parent = parent;
		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// Registration with the parent happens on the first render only.
			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; } = default!;
		public object DataContext { get; private set; } = default!;
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;
		/// <summary>
		/// Lookups always fail: child is null and the result false, for any name including null.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
		{
			child = default!;
			return false;
		}
		/// <summary>
		/// The as cast gives null for a child that is not a PanelElement; each call overwrites
		/// RootPanel.
		/// </summary>
		public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
		/// <summary>
		/// The loaded child is ignored and the layout itself is reported; with Parent still null
		/// nothing happens.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
		protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// Sequence numbers 0 to 2 open the cascading value with this layout as its Value and
			// the lambda as its ChildContent.
			__Blazor.PgSearch.PgPowerImageLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
#nullable restore
#line (1,2)-(1,7) 1 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
this

#line default
#line hidden
#nullable disable
			, 2, 
#nullable restore
#line 2 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
     (__builder2) => {
__builder2.AddContent(3, 
#nullable restore
#line 3 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
Body

#line default
#line hidden
#nullable disable
);
__builder2.AddMarkupContent(4, "\r\n\r\n");
__builder2.OpenComponent<
#nullable restore
#line (5,5)-(5,24) 5 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
System.Windows.Controls.GridElement

#line default
#line hidden
#nullable disable
>(5);
__builder2.AddAttribute(6, "Id", 
#nullable restore
#line (5,29)-(5,32) 5 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
255

#line default
#line hidden
#nullable disable
);
// The grid receives its body through a Content attribute, not ChildContent; GridContent then wraps
// the Image in its own ChildContent.
__builder2.AddAttribute(7, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<
#nullable restore
#line (6,17)-(6,34) 6 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
WpfLayout.Blazor.GridContent

#line default
#line hidden
#nullable disable
>(8);
__builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
__builder4.OpenComponent<
#nullable restore
#line (7,13)-(7,30) 7 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
System.Windows.Controls.Image

#line default
#line hidden
#nullable disable
>(10);
// The binding has no Path, so convIdToImageSource receives the data context object itself and
// returns the image source.
__builder4.AddAttribute(11, "SourceBinding", "{Binding Converter=convIdToImageSource}");
__builder4.AddAttribute(12, "Id", 
#nullable restore
#line (7,93)-(7,96) 7 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
256

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(13, "Margin", "0,0,5,0");
// The d suffix makes both 16 values doubles for Width and Height.
__builder4.AddAttribute(14, "Width", 
#nullable restore
#line (7,133)-(7,136) 7 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
16d

#line default
#line hidden
#nullable disable
);
__builder4.AddAttribute(15, "Height", 
#nullable restore
#line (7,147)-(7,150) 7 "/_content/PgSearch/Element/Layout/PgPowerImageLayout0.razor"
16d

#line default
#line hidden
#nullable disable
);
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
namespace __Blazor.PgSearch.PgPowerImageLayout0
{
	#line hidden
	internal static class TypeInference
	{
		/// <summary>
		/// C# infers TValue from __arg0, typing the cascading value as this layout class; frames go
		/// out as open, Value, ChildContent, close.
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
