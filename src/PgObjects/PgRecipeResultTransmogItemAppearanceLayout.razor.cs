/*
 * Renders a fixed caption for one data template: this instance is cascaded to nested components,
 * the layout Body is emitted first, then a Grid holds one padded cell with a wrapping TextBlock
 * reading "Transmog Item Appearance". The text is set once through TextInit, not bound, so
 * DataContext does not change what is shown. Child elements arrive through AddChild, which sets
 * Root, and NotifyChildLoaded passes the load on to Parent when one is supplied.
 */
#pragma warning disable 1591

namespace PgObjects
{
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using WpfLayout.Blazor;
	using System.Windows;
	using System.Windows.Controls;

	public class PgRecipeResultTransmogItemAppearanceLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Lookup by name is not supported: callers always get false and a null child.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			Root = child;
		}

		public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
		{
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			Parent?.NotifyTemplateLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PgRecipeResultTransmogItemAppearanceLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", new RenderFragment(body =>
			{
				body.AddContent(3, Body);
				body.AddMarkupContent(4, "\r\n\r\n");
				body.OpenComponent<Grid>(5);
				body.AddAttribute(6, "Id", 1690);
				body.AddAttribute(7, "Content", new RenderFragment(gridContent =>
				{
					gridContent.OpenComponent<GridContent>(8);
					// Thickness takes left, top, right, bottom, so both the cell padding and the
					// text margin add 5 units on the right only.
					gridContent.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
					gridContent.AddAttribute(10, "ChildContent", new RenderFragment(cell =>
					{
						cell.OpenComponent<TextBlock>(11);
						cell.AddAttribute(12, "TextInit", "Transmog Item Appearance");
						cell.AddAttribute(13, "TextWrap", true);
						cell.AddAttribute(14, "Id", 1691);
						cell.AddAttribute(15, "Margin", new Thickness(0, 0, 5, 0));
						cell.CloseComponent();
					}));
					gridContent.CloseComponent();
				}));
				body.CloseComponent();
			}));
			builder.CloseComponent();
		}

		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		[Parameter]
		public int HostIndex { get; set; } = -1;
	}
}
#pragma warning restore 1591
