/*
 * Renders the layout's Body, followed by a bordered scroll viewer with a capped height that holds
 * an items control. The items control is bound to Keyword through a converter and draws each item
 * with a named item template. The layout passes itself to nested components as a cascading value.
 * OnInitialized stores the data context from BindingTree.InitLayout. SetParent must supply the
 * parent, which gets SetAttachedLayout after the first render and NotifyLayoutLoaded when a child
 * reports loading, while AddChild keeps the child as RootPanel.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Windows;

namespace PgSearch
{
	public class ObjectiveGuildGiveItemKeywordPopupTemplateLayout0 : LayoutComponentBase, WpfLayout.Blazor.ILayout, WpfLayout.Blazor.IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			// InitLayout hands back the data context through its out parameter. It is stored
			// before base.OnInitialized, so it is already set when BuildRenderTree first runs.
			WpfLayout.Blazor.BindingTree.InitLayout(this, out var dataContext);
			this.DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(WpfLayout.Blazor.ILayoutParent parent)
		{
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// SetAttachedLayout is called on the first render only. If SetParent was never called,
			// Parent is null and the call is skipped.
			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}

		public WpfLayout.Blazor.ILayoutParent Parent { get; private set; } = null!;
		public object DataContext { get; private set; } = null!;
		public WpfLayout.Blazor.PanelElement RootPanel { get; private set; } = null!;
		/// <summary>
		/// Always returns false with a null child, whatever name is asked for.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null!;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// The as-cast yields null for a child that is not a PanelElement, and each call
			// overwrites the previous RootPanel.
			this.RootPanel = (child as WpfLayout.Blazor.PanelElement)!;
		}
		public void NotifyChildLoaded(FrameworkElement child)
		{
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<ObjectiveGuildGiveItemKeywordPopupTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
			{
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.BorderElement>(5);
				layout.AddAttribute(6, "BackgroundColor", "#FFFFFFFF");
				layout.AddAttribute(7, "BorderBrushColor", "#808080FF");
				layout.AddAttribute(8, "BorderThickness", "1,1,1,1");
				layout.AddAttribute(9, "Id", 159);
				layout.AddAttribute(10, "ChildContent", (RenderFragment)(border =>
				{
					border.OpenComponent<WpfLayout.Blazor.BorderContent>(11);
					border.AddAttribute(12, "ChildContent", (RenderFragment)(borderContent =>
					{
						borderContent.OpenComponent<System.Windows.Controls.ScrollViewerElement>(13);
						borderContent.AddAttribute(14, "Id", 160);
						// Caps the scroll viewer at 300, so a long item list scrolls instead of
						// stretching the border.
						borderContent.AddAttribute(15, "MaxHeight", 300d);
						borderContent.AddAttribute(16, "ChildContent", (RenderFragment)(scrollViewer =>
						{
							scrollViewer.OpenComponent<WpfLayout.Blazor.ScrollViewerContent>(17);
							scrollViewer.AddAttribute(18, "ChildContent", (RenderFragment)(scrollContent =>
							{
								scrollContent.OpenComponent<System.Windows.Controls.ItemsControlElement<object>>(19);
								scrollContent.AddAttribute(20, "ItemsSourceBinding", "{Binding Path=Keyword, Converter=convItemKeywordToItemCollection}");
								scrollContent.AddAttribute(21, "ItemTemplate", "ObjectivePopupItemTemplate");
								scrollContent.AddAttribute(22, "Id", 161);
								scrollContent.AddAttribute(23, "Margin", "2,0,2,2");
								scrollContent.AddAttribute(24, "ChildContent", (RenderFragment)(itemsControl =>
								{
									itemsControl.OpenComponent<WpfLayout.Blazor.ItemsControlContent<object>>(25);
									itemsControl.CloseComponent();
								}));
								scrollContent.CloseComponent();
							}));
							scrollViewer.CloseComponent();
						}));
						borderContent.CloseComponent();
					}));
					border.CloseComponent();
				}));
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
