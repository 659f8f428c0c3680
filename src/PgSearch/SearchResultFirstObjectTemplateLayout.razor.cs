/*
 * Renders a search-result template. It first emits whatever Body it receives, then a dock panel.
 * The panel's top row is a three-column grid: a bold type name bound to the data context sits
 * between two horizontal separators. Below it, a 32x32 icon docked left sits beside the wrapping
 * object name. The component passes itself down to its descendants as a cascading value, keeps the
 * element passed to AddChild as Root, and relays NotifyChildLoaded to its Parent as a
 * template-loaded notice.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;
using Alignment = WpfLayout.Blazor.Alignment;
using ColumnDefinition = WpfLayout.Blazor.ColumnDefinition;
using Dimension = WpfLayout.Blazor.Dimension;
using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using Orientation = WpfLayout.Blazor.Orientation;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;
namespace PgSearch
{
	/// <summary>
	/// Serves both as a data-template host, fed by parameters from its parent, and as the parent
	/// that child elements register with.
	/// </summary>
	public class SearchResultFirstObjectTemplateLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{

		/// <summary>
		/// Holds the element last passed to AddChild. It stays null until a child registers, and a
		/// later registration replaces the earlier one.
		/// </summary>
		public FrameworkElement Root { get; private set; }

		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		[Parameter]
		public int HostIndex { get; set; } = -1;

		/// <summary>
		/// Answers every name lookup with false and a null child, so callers find no named elements
		/// in this template.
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
			// Passes the template itself rather than the child, so the parent learns which
			// template reported. Each call here sends one notice.
			Parent?.NotifyTemplateLoaded(this);
		}

		/// <summary>
		/// The first argument of each builder call is a sequence number. Blazor matches frames
		/// between renders by these numbers, so they must stay fixed and rising in source order;
		/// renumbering makes the renderer treat the frames as new.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Any descendant that declares a cascading parameter of type
			// SearchResultFirstObjectTemplateLayout receives this instance through this wrapper.
			builder.OpenComponent<CascadingValue<SearchResultFirstObjectTemplateLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
			{
				// Body is emitted ahead of the panel, so its content comes before the header and
				// the result row.
				content.AddContent(3, Body);
				content.AddMarkupContent(4, "\r\n\r\n");
				content.OpenComponent<DockPanel>(5);
				content.AddAttribute(6, "Id", 228);
				content.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
				{
					panel.OpenComponent<DockPanelContent>(8);
					// The header is docked to the top. The part with Dock "None" and IsLast comes
					// after it and takes the remaining space.
					panel.AddAttribute(9, "Dock", "Top");
					panel.AddAttribute(10, "ChildContent", (RenderFragment)(top =>
					{
						top.OpenComponent<DockPanelContainer>(11);
						top.AddAttribute(12, "ChildContent", (RenderFragment)(header =>
						{
							header.OpenComponent<Grid>(13);
							header.AddAttribute(14, "Id", 229);
							// Star, Auto, star widths keep the title centred: in a 400-wide row
							// with a 100-wide title, each outer column gets 150 and holds a
							// stretched separator line.
							header.AddAttribute(15, "ColumnDefinitions", (RenderFragment)(columns =>
							{
								columns.OpenComponent<ColumnDefinition>(16);
								columns.AddAttribute(17, "Width", "1*");
								columns.CloseComponent();
								columns.AddMarkupContent(18, "\r\n                    ");
								columns.OpenComponent<ColumnDefinition>(19);
								columns.AddAttribute(20, "Width", "Auto");
								columns.CloseComponent();
								columns.AddMarkupContent(21, "\r\n                    ");
								columns.OpenComponent<ColumnDefinition>(22);
								columns.AddAttribute(23, "Width", "1*");
								columns.CloseComponent();
							}));
							header.AddAttribute(24, "Content", (RenderFragment)(cells =>
							{
								cells.OpenComponent<GridContent>(25);
								cells.AddAttribute(26, "Column", 0);
								cells.AddAttribute(27, "ChildContent", (RenderFragment)(leftCell =>
								{
									leftCell.OpenComponent<Separator>(28);
									leftCell.AddAttribute(29, "Orientation", Orientation.Horizontal);
									leftCell.AddAttribute(30, "Id", 230);
									leftCell.AddAttribute(31, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
									leftCell.CloseComponent();
								}));
								cells.CloseComponent();
								cells.AddMarkupContent(32, "\r\n                    ");
								cells.OpenComponent<GridContent>(33);
								cells.AddAttribute(34, "Column", 1);
								cells.AddAttribute(35, "Padding", new Thickness(10, 0, 10, 0));
								cells.AddAttribute(36, "ChildContent", (RenderFragment)(middleCell =>
								{
									middleCell.OpenComponent<TextBlock>(37);
									// With no Path, the binding hands the whole data context to
									// convObjectToTypeName, so the heading is derived from the
									// object itself rather than from one of its properties.
									middleCell.AddAttribute(38, "TextBinding", "{Binding Converter=convObjectToTypeName}");
									middleCell.AddAttribute(39, "FontWeight", "Bold");
									middleCell.AddAttribute(40, "FontSize", 18);
									middleCell.AddAttribute(41, "Id", 231);
									middleCell.AddAttribute(42, "Margin", new Thickness(10, 0, 10, 0));
									middleCell.CloseComponent();
								}));
								cells.CloseComponent();
								cells.AddMarkupContent(43, "\r\n                    ");
								cells.OpenComponent<GridContent>(44);
								cells.AddAttribute(45, "Column", 2);
								cells.AddAttribute(46, "ChildContent", (RenderFragment)(rightCell =>
								{
									rightCell.OpenComponent<Separator>(47);
									rightCell.AddAttribute(48, "Orientation", Orientation.Horizontal);
									rightCell.AddAttribute(49, "Id", 232);
									rightCell.AddAttribute(50, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
									rightCell.CloseComponent();
								}));
								cells.CloseComponent();
							}));
							header.CloseComponent();
						}));
						top.CloseComponent();
						top.AddMarkupContent(51, "\r\n        ");
						top.OpenComponent<DockPanelContent>(52);
						top.AddAttribute(53, "Dock", "None");
						top.AddAttribute(54, "ChildContent", (RenderFragment)(rest =>
						{
							rest.OpenComponent<DockPanelContainer>(55);
							// Marks this container as the last one, which takes the space left
							// under the header.
							rest.AddAttribute(56, "IsLast", true);
							rest.AddAttribute(57, "ChildContent", (RenderFragment)(body =>
							{
								body.OpenComponent<DockPanel>(58);
								body.AddAttribute(59, "Id", 233);
								body.AddAttribute(60, "ChildContent", (RenderFragment)(row =>
								{
									row.OpenComponent<DockPanelContent>(61);
									row.AddAttribute(62, "Dock", "Left");
									row.AddAttribute(63, "ChildContent", (RenderFragment)(left =>
									{
										left.OpenComponent<DockPanelContainer>(64);
										left.AddAttribute(65, "ChildContent", (RenderFragment)(icon =>
										{
											icon.OpenComponent<Image>(66);
											// convIdToImageSource turns ObjectIconId into an
											// image. The fixed 32x32 size and top alignment keep
											// the icon from stretching when the name wraps onto
											// several lines.
											icon.AddAttribute(67, "SourceBinding", "{Binding Path=ObjectIconId, Converter=convIdToImageSource}");
											icon.AddAttribute(68, "Id", 234);
											icon.AddAttribute(69, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
											icon.AddAttribute(70, "Dimension", new Dimension(32, 32));
											icon.CloseComponent();
										}));
										left.CloseComponent();
										left.AddMarkupContent(71, "\r\n                        ");
										left.OpenComponent<DockPanelContent>(72);
										left.AddAttribute(73, "Dock", "None");
										left.AddAttribute(74, "ChildContent", (RenderFragment)(fill =>
										{
											fill.OpenComponent<DockPanelContainer>(75);
											fill.AddAttribute(76, "IsLast", true);
											fill.AddAttribute(77, "Padding", new Thickness(10, 0, 0, 0));
											fill.AddAttribute(78, "ChildContent", (RenderFragment)(name =>
											{
												name.OpenComponent<TextBlock>(79);
												name.AddAttribute(80, "TextBinding", "{Binding Path=ObjectName}");
												// Wrapping lets a long object name grow the row's
												// height instead of running past the width left
												// beside the icon.
												name.AddAttribute(81, "TextWrap", true);
												name.AddAttribute(82, "Id", 235);
												name.AddAttribute(83, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
												name.AddAttribute(84, "Margin", new Thickness(10, 0, 0, 0));
												name.CloseComponent();
											}));
											fill.CloseComponent();
										}));
										left.CloseComponent();
									}));
									row.CloseComponent();
								}));
								body.CloseComponent();
							}));
							rest.CloseComponent();
						}));
						top.CloseComponent();
					}));
					panel.CloseComponent();
				}));
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
