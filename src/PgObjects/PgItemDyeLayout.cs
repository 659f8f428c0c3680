/*
 * Renders a layout that shows a dye as a small colored box. The Body comes first, then a padded
 * grid holding a border whose background is bound to Color through convRgbColorToBrush and whose
 * tooltip shows Name. The layout cascades itself to descendants, keeps the last element passed to
 * AddChild as Root, and passes child load notifications on to its template parent when one is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
	public class PgItemDyeLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		[Parameter]
		public int HostIndex { get; set; } = -1;

		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Always yields null and false, so name lookups through this layout never find an element.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			// Layouts don't have a name scope.
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			Root = child;
		}

		// Layouts are direct children when used with a template control.
		public void NotifyChildVisibilityChanged(FrameworkElement child, bool force) { }

		// Layouts are direct children when used as a root visual.
		public void NotifyChildLoaded(FrameworkElement child) => Parent?.NotifyTemplateLoaded(this);

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			__builder.OpenComponent<CascadingValue<PgItemDyeLayout>>(0);
			__builder.AddAttribute(1, "Value", this);
			__builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
				__builder2.AddContent(3, Body);
				__builder2.AddMarkupContent(4, "\r\n\r\n");

				__builder2.OpenComponent<Grid>(5);
				__builder2.AddAttribute(6, "Id", 722);
				__builder2.AddAttribute(7, "Content", (RenderFragment)((__builder3) => {
					__builder3.OpenComponent<GridContent>(8);
					// Thickness(5, 0, 5, 0) sets 5 on the left and right and 0 on the top and
					// bottom.
					__builder3.AddAttribute(9, "Padding", new Thickness(5, 0, 5, 0));
					__builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
						__builder4.OpenComponent<Border>(11);
						// Only the fill depends on the item's Color, and the tooltip reads Name
						// from the same data item.
						__builder4.AddAttribute(12, "BackgroundBinding", "{Binding Path=Color, Converter=convRgbColorToBrush}");
						__builder4.AddAttribute(13, "BorderBrushColor", "#000000FF");
						__builder4.AddAttribute(14, "Id", 723);
						__builder4.AddAttribute(15, "ToolTipBinding", "{Binding Path=Name}");
						// The border repeats the same 5-unit left and right inset as its own
						// margin.
						__builder4.AddAttribute(16, "Margin", new Thickness(5, 0, 5, 0));
						// The box keeps the fixed size Dimension(48, 16) whatever the item's data.
						__builder4.AddAttribute(17, "Dimension", new Dimension(48, 16));
						__builder4.CloseComponent();
					}));
					__builder3.CloseComponent();
				}));
				__builder2.CloseComponent();
			}));
			__builder.CloseComponent();
		}
	}
}
