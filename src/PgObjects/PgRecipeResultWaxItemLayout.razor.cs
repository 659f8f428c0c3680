/*
 * Renders a data template whose only own content, after the cascaded layout Body, is one wrapping
 * TextBlock. Its binding has no path, so the whole DataContext item goes to the convObjectToText
 * converter. Children report through AddChild, which stores the latest element as Root, and
 * through NotifyChildLoaded, which passes the load on to Parent if it is set.
 */
#pragma warning disable 1591

namespace PgObjects
{
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using WpfLayout.Blazor;
	using System.Windows;
	using System.Windows.Controls;

	public class PgRecipeResultWaxItemLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		public FrameworkElement Root { get; private set; }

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
			// With no Parent set, a child load is silently dropped.
			Parent?.NotifyTemplateLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PgRecipeResultWaxItemLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", new RenderFragment(body =>
			{
				body.AddContent(3, Body);
				body.AddMarkupContent(4, "\r\n\r\n");
				body.OpenComponent<TextBlock>(5);
				body.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
				body.AddAttribute(7, "TextWrap", true);
				body.AddAttribute(8, "Id", 1692);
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
