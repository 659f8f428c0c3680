/*
 * A layout component renders its Body and then a right-aligned grid of three fixed-width columns.
 * Those columns show the Xp, Level and TotalXp paths of the data context, in that order from left
 * to right. Its DataContext comes from BindingTree.InitLayout at initialization. The parent given
 * through SetParent is attached once after the first render and told whenever a child loads, while
 * AddChild keeps a panel child as RootPanel.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

public class XpTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
	
	// Override `OnInitialized`
	
	protected override void OnInitialized()
	{
		
		object myDataContext;
		
		// The data context comes back only through the out parameter; the private setter makes
		// this its sole assignment.
		WpfLayout.Blazor.BindingTree.InitLayout(this, out myDataContext);
		
		DataContext = myDataContext;
			
		base.OnInitialized();
		
	}
	
	// End of override `OnInitialized`
	
	// Override `ILayout` interface
	
	public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
	{
		
		// A null parent is accepted, and the later parent calls then do nothing.
		Parent = parent;
		
	}
	
	protected override void OnAfterRender(bool firstRender)
	{
		
		base.OnAfterRender(firstRender);
		
		// True only on this instance's first render, so attaching to the parent happens at most
		// once and is not retried if Parent was null then.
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
		
		// Every lookup fails, whatever name is passed, and leaves child null.
		child = null;
		return false;
		
	}
	
	public void AddChild(System.Windows.FrameworkElement child)
	{
		
		// A child of any other type sets RootPanel to null, and each call replaces the previous
		// value.
		RootPanel = child as PanelElement;
		
	}
	
	public void NotifyChildLoaded(System.Windows.FrameworkElement child)
	{
		
		// The child argument is dropped; the parent is told only that this layout loaded.
		Parent?.NotifyLayoutLoaded(this);
		
	}
	
	// End of override `IFrameworkElementParent` interface
	
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
	
	#pragma warning disable BL0005
	
	// Descendants asking for a cascading parameter of this type receive this instance; sequence
	// numbers must stay constant per call site.
	__builder.OpenComponent<CascadingValue<XpTemplateLayout1>>(0);
	__builder.AddAttribute(1, "Value", this);
	__builder.AddAttribute(2, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
	__builder2.AddContent(3, Body);
	__builder2.AddMarkupContent(4, "\r\n\r\n");
	__builder2.OpenComponent<global::System.Windows.Controls.GridElement>(5);
	__builder2.AddAttribute(6, "Id", ((int)(445)));
	__builder2.AddAttribute(7, "HorizontalAlignment", WpfLayout.Blazor.HorizontalAlignment.Right);
	// The widths are strings, 100, 50 and 80, adding up to 230 across the three columns; the grid
	// is pushed to the right edge.
	__builder2.AddAttribute(8, "ColumnDefinitions", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
	__builder3.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(9);
	__builder3.AddAttribute(10, "Width", "100");
	__builder3.CloseComponent();
	__builder3.AddMarkupContent(11, "\r\n        ");
	__builder3.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(12);
	__builder3.AddAttribute(13, "Width", "50");
	__builder3.CloseComponent();
	__builder3.AddMarkupContent(14, "\r\n        ");
	__builder3.OpenComponent<global::WpfLayout.Blazor.ColumnDefinition>(15);
	__builder3.AddAttribute(16, "Width", "80");
	__builder3.CloseComponent();
	})));
	// Each GridContent selects a column by index, 0 to 2, matching the order of the column
	// definitions above.
	__builder2.AddAttribute(17, "Content", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
	__builder3.OpenComponent<global::WpfLayout.Blazor.GridContent>(18);
	__builder3.AddAttribute(19, "Column", 0);
	__builder3.AddAttribute(20, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
	__builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(21);
	// The first column shows Xp, the second Level and the third TotalXp, each bound without a
	// converter.
	__builder4.AddAttribute(22, "TextBinding", "{Binding Path=Xp}");
	__builder4.AddAttribute(23, "Id", ((int)(446)));
	__builder4.CloseComponent();
	})));
	__builder3.CloseComponent();
	__builder3.AddMarkupContent(24, "\r\n        ");
	__builder3.OpenComponent<global::WpfLayout.Blazor.GridContent>(25);
	__builder3.AddAttribute(26, "Column", 1);
	__builder3.AddAttribute(27, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
	__builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(28);
	__builder4.AddAttribute(29, "TextBinding", "{Binding Path=Level}");
	__builder4.AddAttribute(30, "Id", ((int)(447)));
	__builder4.CloseComponent();
	})));
	__builder3.CloseComponent();
	__builder3.AddMarkupContent(31, "\r\n        ");
	__builder3.OpenComponent<global::WpfLayout.Blazor.GridContent>(32);
	__builder3.AddAttribute(33, "Column", 2);
	__builder3.AddAttribute(34, "ChildContent", ((global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
	__builder4.OpenComponent<global::System.Windows.Controls.TextBlock>(35);
	__builder4.AddAttribute(36, "TextBinding", "{Binding Path=TotalXp}");
	__builder4.AddAttribute(37, "Id", ((int)(448)));
	__builder4.CloseComponent();
	})));
	__builder3.CloseComponent();
	})));
	__builder2.CloseComponent();
	})));
	__builder.CloseComponent();
	
	#pragma warning restore BL0005
	
	}
	
}
