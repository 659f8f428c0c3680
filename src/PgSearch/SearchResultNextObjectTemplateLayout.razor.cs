/*
 * Builds a Blazor render tree that lays out one search result as a dock panel, with an icon on the
 * left and a wrapping name beside it, both bound to the data context. The component passes itself
 * down as a cascading value so nested layout elements can reach it. A child passed to AddChild
 * becomes Root, and when a child reports it has loaded, the template parent is told. Lookup by
 * name always fails here.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using Alignment = WpfLayout.Blazor.Alignment;
using Dimension = WpfLayout.Blazor.Dimension;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
namespace PgSearch
{
	public class SearchResultNextObjectTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		public FrameworkElement Root { get; private set; }

		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		[Parameter]
		public int HostIndex { get; set; } = -1;

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}
		public void AddChild(FrameworkElement child)
		{
			// Each call replaces the previous child, so Root holds only the last element added.
			Root = child;
		}

		public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
		{
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			// With no Parent set, the load notice is simply dropped.
			Parent?.NotifyTemplateLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Descendants can receive this instance as a cascading parameter of this exact type.
			builder.OpenComponent<CascadingValue<SearchResultNextObjectTemplateLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			// Sequence numbers are fixed literals so Blazor's diffing can match frames between
			// renders; they must stay unique and in source order.
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				// Body, inherited from LayoutComponentBase, renders ahead of the dock panel.
				content.AddContent(3, Body);
				content.AddMarkupContent(4, "\r\n\r\n");
				content.OpenComponent<DockPanel>(5);
				content.AddAttribute(6, "Id", 236);
				content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
				{
					panel.OpenComponent<DockPanelContent>(8);
					panel.AddAttribute(9, "Dock", "Left");
					panel.AddAttribute(10, "ChildContent", (RenderFragment)(left =>
					{
						left.OpenComponent<DockPanelContainer>(11);
						left.AddAttribute(12, "ChildContent", (RenderFragment)(icon =>
						{
							icon.OpenComponent<Image>(13);
							icon.AddAttribute(14, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
							icon.AddAttribute(15, "Id", 237);
							icon.AddAttribute(16, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
							icon.AddAttribute(17, "Dimension", new Dimension(32, 32));
							icon.CloseComponent();
						}));
						left.CloseComponent();
						left.AddMarkupContent(18, "\r\n        ");
						left.OpenComponent<DockPanelContent>(19);
						left.AddAttribute(20, "Dock", "None");
						left.AddAttribute(21, "ChildContent", (RenderFragment)(fill =>
						{
							fill.OpenComponent<DockPanelContainer>(22);
							fill.AddAttribute(23, "IsLast", true);
							// This 10-unit left padding plus the text's 10-unit margin gives 20
							// units between icon and name.
							fill.AddAttribute(24, "Padding", new Thickness(10, 0, 0, 0));
							fill.AddAttribute(25, "ChildContent", (RenderFragment)(name =>
							{
								name.OpenComponent<TextBlock>(26);
								name.AddAttribute(27, "TextBinding", "{Binding Path=ObjectName}");
								name.AddAttribute(28, "TextWrap", true);
								name.AddAttribute(29, "Id", 238);
								name.AddAttribute(30, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
								name.AddAttribute(31, "Margin", new Thickness(10, 0, 0, 0));
								name.CloseComponent();
							}));
							fill.CloseComponent();
						}));
						left.CloseComponent();
					}));
					panel.CloseComponent();
				}));
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
