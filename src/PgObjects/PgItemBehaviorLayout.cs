/*
 * Renders a layout that puts its Body ahead of a wrapping text block, which shows the whole data
 * item through convObjectToText, and cascades itself to descendant components. Child elements
 * report back through AddChild, which records the root element, and through NotifyChildLoaded,
 * which is passed on to the template parent when one is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using WpfLayout.Blazor;

namespace PgObjects
{
	public class PgItemBehaviorLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		/// <summary>
		/// Stays -1 unless the host passes an index.
		/// </summary>
		[Parameter]
		public int HostIndex { get; set; } = -1;

		public FrameworkElement Root { get; private set; }

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			// Layouts don't have a name scope.
			child = null;
			return false;
		}

		/// <summary>
		/// Each call replaces Root, so after several calls only the last child is kept.
		/// </summary>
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
			// Cascading this instance lets nested components find the layout as their parent. The
			// sequence numbers stay constant so the renderer can diff across renders.
			__builder.OpenComponent<CascadingValue<PgItemBehaviorLayout>>(0);
			__builder.AddAttribute(1, "Value", this);
			__builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
				__builder2.AddContent(3, Body);
				__builder2.AddMarkupContent(4, "\r\n\r\n");

				__builder2.OpenComponent<TextBlock>(5);
				__builder2.AddAttribute(6, "TextBinding", "{Binding Converter=convObjectToText}");
				__builder2.AddAttribute(7, "TextWrap", true);
				__builder2.AddAttribute(8, "Id", 721);
				__builder2.CloseComponent();
			}));
			__builder.CloseComponent();
		}
	}
}
