/*
 * Renders a layout for a simple item effect: the Body, then a wrapping text block bound to the
 * item's Description property without a converter. It cascades itself to nested components and
 * stores the last child given to AddChild as Root. When a child finishes loading, it tells Parent,
 * if set, that this template has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
	public class PgItemEffectSimpleLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		/// <summary>
		/// Starts at -1 unless the host passes a value.
		/// </summary>
		[Parameter]
		public int HostIndex { get; set; } = -1;

		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Returns false with a null element for every name.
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
			__builder.OpenComponent<CascadingValue<PgItemEffectSimpleLayout>>(0);
			__builder.AddAttribute(1, "Value", this);
			__builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
				__builder2.AddContent(3, Body);
				// The markup between Body and the text block is only whitespace.
				__builder2.AddMarkupContent(4, "\r\n\r\n");

				__builder2.OpenComponent<TextBlock>(5);
				// Unlike the attribute layout, this binds one property directly, so no converter
				// runs.
				__builder2.AddAttribute(6, "TextBinding", "{Binding Path=Description}");
				__builder2.AddAttribute(7, "TextWrap", true);
				__builder2.AddAttribute(8, "Id", 725);
				__builder2.CloseComponent();
			}));
			__builder.CloseComponent();
		}
	}
}
