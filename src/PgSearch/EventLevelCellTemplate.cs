/*
 * Two layout components each render the same cell: the layout's Body followed by a right-aligned
 * TextBlock whose text binds Key through the convEnumToText converter, with
 * TextMaps.EventLevelTextMap as the converter parameter. The classes differ only in their own type
 * and in the Id given to the TextBlock. Initialization takes the DataContext from
 * BindingTree.InitLayout. SetParent has to come before the first render, so that the parent is
 * told of this layout then and again whenever a child loads.
 */
namespace PgSearch;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

public class EventLevelCellTemplateLayout0 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
{
	
	// Override `OnInitialized`
	
	protected override void OnInitialized()
	{
		
		object myDataContext;
		
		// InitLayout is given this component and returns the data context through the out
		// parameter; because the setter is private, this is the only assignment of DataContext.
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
		
		// Blazor passes true only on an instance's first render, so SetAttachedLayout runs at most
		// once; if Parent is still null at that point, the call is skipped and never retried.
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
		
		// The as cast leaves RootPanel null for a child that is not a PanelElement, and every call
		// overwrites the previous value.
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
	
	// The CascadingValue hands this instance to descendants that declare a cascading parameter of
	// exactly this type; the integers are Blazor sequence numbers, which must stay fixed for each
	// call site so diffing can match frames.
	__builder.OpenComponent<CascadingValue<EventLevelCellTemplateLayout0>>(0);
	__builder.AddAttribute(1, "Value", this);
	__builder.AddAttribute(2, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
	__builder2.AddContent(3, Body);
	__builder2.AddMarkupContent(4, "\r\n\r\n");
	__builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
	__builder2.AddAttribute(6, "TextBinding", "{Binding Path=Key, Converter=convEnumToText, ConverterParameter={x:Static PgObjects." +
	"PgObjects;TextMaps.EventLevelTextMap}}");
	__builder2.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
	__builder2.AddAttribute(8, "Id", ((int)(29)));
	__builder2.CloseComponent();
	})));
	__builder.CloseComponent();
	
	#pragma warning restore BL0005
	
	}
	
}

public class EventLevelCellTemplateLayout1 : Microsoft.AspNetCore.Components.LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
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
		
		// The name is ignored; every lookup fails and leaves child null.
		child = null;
		return false;
		
	}
	
	public void AddChild(System.Windows.FrameworkElement child)
	{
		
		RootPanel = child as PanelElement;
		
	}
	
	public void NotifyChildLoaded(System.Windows.FrameworkElement child)
	{
		
		// The child argument is unused; with no parent set, the notification is dropped.
		Parent?.NotifyLayoutLoaded(this);
		
	}
	
	// End of override `IFrameworkElementParent` interface
	
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
	
	#pragma warning disable BL0005
	
	__builder.OpenComponent<CascadingValue<EventLevelCellTemplateLayout1>>(0);
	__builder.AddAttribute(1, "Value", this);
	__builder.AddAttribute(2, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
	// Body, the content placed inside this layout, renders before the cell text; the markup item
	// between them adds only line breaks.
	__builder2.AddContent(3, Body);
	__builder2.AddMarkupContent(4, "\r\n\r\n");
	__builder2.OpenComponent<global::System.Windows.Controls.TextBlock>(5);
	// The two string pieces join at compile time into one binding expression, which reaches the
	// TextBlock as a plain string attribute.
	__builder2.AddAttribute(6, "TextBinding", "{Binding Path=Key, Converter=convEnumToText, ConverterParameter={x:Static PgObjects." +
	"PgObjects;TextMaps.EventLevelTextMap}}");
	__builder2.AddAttribute(7, "TextAlignment", WpfLayout.Blazor.TextAlignment.Right);
	__builder2.AddAttribute(8, "Id", ((int)(30)));
	__builder2.CloseComponent();
	})));
	__builder.CloseComponent();
	
	#pragma warning restore BL0005
	
	}
	
}
