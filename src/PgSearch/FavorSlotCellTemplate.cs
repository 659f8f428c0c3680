/*
 * Two layout components each render the layout's Body followed by a right-aligned TextBlock bound
 * to the SlotCount path of the data context. The classes are the same apart from their own type,
 * which is also the cascading value's type, and the TextBlock Id. On initialization each takes its
 * DataContext from BindingTree.InitLayout. Each keeps the parent given by SetParent, attaches to
 * it once after the first render, and notifies it whenever a child loads. The panel child received
 * through AddChild is held in RootPanel.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

public class FavorSlotCellTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
	
	// Override `OnInitialized`
	
	protected override void OnInitialized()
	{
		
		object myDataContext;
		
		// InitLayout gets this component and returns the data context through the out parameter;
		// this is the only place DataContext is assigned.
		WpfLayout.Blazor.BindingTree.InitLayout(this, out myDataContext);
		
		DataContext = myDataContext;
			
		base.OnInitialized();
		
	}
	
	// End of override `OnInitialized`
	
	// Override `ILayout` interface
	
	public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
	{
		
		// A null parent is accepted; parent calls then become no-ops through the null-conditional
		// operator.
		Parent = parent;
		
	}
	
	protected override void OnAfterRender(bool firstRender)
	{
		
		base.OnAfterRender(firstRender);
		
		// Blazor passes true only once per instance, so a parent set after the first render is
		// never attached.
		if (firstRender)
		{
			
			Parent?.SetAttachedLayout(this);
			
		}
		
	}
	
	public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
	
	public object DataContext { get; private set; }
	
	public PanelElement RootPanel { get; private set; }
	
	// End of override `ILayout` interface
	
	// Override `IFrameworkElementParent` interface
	
	public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
	{
		
		child = null;
		return false;
		
	}
	
	public void AddChild(System.Windows.FrameworkElement child)
	{
		
		// The as cast gives null for a child that is not a PanelElement; the previous panel is
		// always overwritten.
		RootPanel = child as PanelElement;
		
	}
	
	public void NotifyChildLoaded(System.Windows.FrameworkElement child)
	{
		
		Parent?.NotifyLayoutLoaded(this);
		
	}
	
	// End of override `IFrameworkElementParent` interface
	
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
	
	#pragma warning disable BL0005
	
	// This instance cascades to descendants that ask for this exact type; the integers are
	// sequence numbers that Blazor's diffing relies on staying fixed.
	__builder.OpenComponent<CascadingValue<FavorSlotCellTemplateLayout0>>(0);
	__builder.AddAttribute(1, "Value", this);
	__builder.AddAttribute(2, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
	__builder2.AddContent(3, Body);
	__builder2.AddMarkupContent(4, "\r\n\r\n");
	__builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
	// SlotCount is shown as is, with no converter, right-aligned.
	__builder2.AddAttribute(6, "TextBinding", "{Binding Path=SlotCount}");
	__builder2.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
	__builder2.AddAttribute(8, "Id", ((int)(35)));
	__builder2.CloseComponent();
	})));
	__builder.CloseComponent();
	
	#pragma warning restore BL0005
	
	}
	
}

public class FavorSlotCellTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
	
	// Override `OnInitialized`
	
	protected override void OnInitialized()
	{
		
		object myDataContext;
		
		WpfLayout.Blazor.BindingTree.InitLayout(this, out myDataContext);
		
		DataContext = myDataContext;
			
		base.OnInitialized();
		
	}
	
	// End of override `OnInitialized`
	
	// Override `ILayout` interface
	
	public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
	{
		
		Parent = parent;
		
	}
	
	protected override void OnAfterRender(bool firstRender)
	{
		
		base.OnAfterRender(firstRender);
		
		if (firstRender)
		{
			
			Parent?.SetAttachedLayout(this);
			
		}
		
	}
	
	public WpfLayout.Blazor.ILayoutParent Parent { get; private set; }
	
	public object DataContext { get; private set; }
	
	public PanelElement RootPanel { get; private set; }
	
	// End of override `ILayout` interface
	
	// Override `IFrameworkElementParent` interface
	
	public bool FindChildByName(string name, out System.Windows.FrameworkElement child)
	{
		
		// The name is ignored, child is set to null, and false is returned on every call.
		child = null;
		return false;
		
	}
	
	public void AddChild(System.Windows.FrameworkElement child)
	{
		
		RootPanel = child as PanelElement;
		
	}
	
	public void NotifyChildLoaded(System.Windows.FrameworkElement child)
	{
		
		// The loaded child itself is not passed on; only this layout is reported to the parent.
		Parent?.NotifyLayoutLoaded(this);
		
	}
	
	// End of override `IFrameworkElementParent` interface
	
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
	
	#pragma warning disable BL0005
	
	__builder.OpenComponent<CascadingValue<FavorSlotCellTemplateLayout1>>(0);
	__builder.AddAttribute(1, "Value", this);
	__builder.AddAttribute(2, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
	// Body first, then line-break markup, then the cell's TextBlock.
	__builder2.AddContent(3, Body);
	__builder2.AddMarkupContent(4, "\r\n\r\n");
	__builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
	__builder2.AddAttribute(6, "TextBinding", "{Binding Path=SlotCount}");
	__builder2.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
	__builder2.AddAttribute(8, "Id", ((int)(36)));
	__builder2.CloseComponent();
	})));
	__builder.CloseComponent();
	
	#pragma warning restore BL0005
	
	}
	
}
