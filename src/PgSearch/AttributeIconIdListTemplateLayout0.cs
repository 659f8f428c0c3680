/*
 * Renders a layout that passes itself down its subtree through LayoutCascadingValue, shows its
 * Body, and then builds an ItemsControlElement. The items come from the IconIdList binding and are
 * drawn with the PgPowerImage template on a horizontal panel with PanelWrap set. OnInitialized
 * takes the data context from BindingTree.InitLayout before base initialization, and after the
 * first render the layout registers itself with its parent through SetAttachedLayout. A child
 * given to AddChild becomes RootPanel, and NotifyChildLoaded passes the load notice up. Parent
 * stays null until SetParent runs, and both parent calls are null-conditional, so any made earlier
 * do nothing.
 */
using Microsoft.AspNetCore.Components;
namespace PgSearch
{
	#line hidden
	public class AttributeIconIdListTemplateLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// InitLayout supplies the data context before base.OnInitialized, so DataContext is
			// already set when the first BuildRenderTree pass runs.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var __e);
			this.DataContext = __e;
			base.OnInitialized();
		}
		public void SetParent(WpfLayout.Blazor.ILayoutParent parent) => this.Parent = parent;
		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// Runs on the first render only, so the parent receives SetAttachedLayout once per
			// instance rather than on every re-render.
			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}
		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; } = default!;
		public object DataContext { get; private set; } = default!;
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = default!;
		/// <summary>
		/// Never finds anything: for every name, null included, child comes back null and the
		/// result is false.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
		{
			child = default!;
			return false;
		}
		/// <summary>
		/// The as cast gives null for a child that is not a PanelElement, and each call overwrites
		/// the previous RootPanel.
		/// </summary>
		public void AddChild(System.Windows.FrameworkElement child) => this.RootPanel = (object)child as WpfLayout.Blazor.PanelElement;
		/// <summary>
		/// The child argument is ignored; the parent is told that the whole layout has loaded.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) => Parent?.NotifyLayoutLoaded(this);
		protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			__Blazor.PgSearch.AttributeIconIdListTemplateLayout0.TypeInference.CreateCascadingValue_0(__builder, 0, 1, 
#nullable restore
#line (1,2)-(1,7) 1 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
this

#line default
#line hidden
#nullable disable
			, 2, 
#nullable restore
#line 2 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
     (__builder2) => {
__builder2.AddContent(3, 
#nullable restore
#line 3 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
Body

#line default
#line hidden
#nullable disable
);
__builder2.AddMarkupContent(4, "\r\n\r\n");
// Blazor matches render frames by these fixed sequence numbers, so they must stay constant and
// ascending within this method.
__builder2.OpenComponent<
#nullable restore
#line (5,5)-(5,33) 5 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
System.Windows.Controls.ItemsControlElement<object>

#line default
#line hidden
#nullable disable
>(5);
__builder2.AddAttribute(6, "ItemsSourceBinding", "{Binding Path=IconIdList}");
__builder2.AddAttribute(7, "ItemTemplate", "PgPowerImage");
__builder2.AddAttribute(8, "PanelOrientation", 
#nullable restore
#line (5,115)-(5,136) 5 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
WpfLayout.Blazor.Orientation.Horizontal

#line default
#line hidden
#nullable disable
);
__builder2.AddAttribute(9, "PanelWrap", 
#nullable restore
#line (5,153)-(5,157) 5 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
true

#line default
#line hidden
#nullable disable
);
__builder2.AddAttribute(10, "Id", 
#nullable restore
#line (5,176)-(5,177) 5 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
1

#line default
#line hidden
#nullable disable
);
__builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
__builder3.OpenComponent<
#nullable restore
#line (6,9)-(6,38) 6 "/_content/PgSearch/Element/Layout/AttributeIconIdListTemplateLayout0.razor"
WpfLayout.Blazor.ItemsControlContent<object>

#line default
#line hidden
#nullable disable
>(12);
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
namespace __Blazor.PgSearch.AttributeIconIdListTemplateLayout0
{
	#line hidden
	internal static class TypeInference
	{
		/// <summary>
		/// C# infers TValue from __arg0, so the cascading value is typed as the layout class passed
		/// in; frames go out as open, Value, ChildContent, close.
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
