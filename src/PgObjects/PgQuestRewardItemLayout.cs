/*
 * Renders one item reward as a Blazor tree of WPF-style elements: a fixed "Item:" label, a
 * hyperlink whose text and command parameter both come from Item_Key, and a parenthesised stack
 * count. The component acts as its own template host. The layout engine gives it the root element
 * through AddChild, and any child's loaded notification is passed to Parent as a template load of
 * this host. Everything rendered, Body included, sits inside a cascading value built from this
 * instance. Binding strings are handed on as plain text and are resolved by the elements, not by
 * this class.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

#pragma warning disable BL0007

namespace PgObjects
{
	public class PgQuestRewardItemLayout : LayoutComponentBase, IDataTemplateHost
	{
		#region Framework Element Implementation (IFrameworkElementParent)
		/// <summary>
		/// Holds the element most recently passed to AddChild, and is null until the first call.
		/// </summary>
		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Lookup by name is not supported here: the method always sets child to null and returns
		/// false, so callers must handle a miss.
		/// </summary>
		public bool FindChildByName( string name, out FrameworkElement child )
		{
			child = null;
			return false;
		}

		/// <summary>
		/// Each call overwrites Root instead of collecting children, so only the latest element is
		/// kept.
		/// </summary>
		public void AddChild( FrameworkElement child )
		{
			Root = child;
		}

		/// <summary>
		/// Child visibility changes need no work in this host, so the notification is ignored
		/// whether forced or not.
		/// </summary>
		public void NotifyChildVisibilityChanged( FrameworkElement child, bool force )
		{
		}
		#endregion

		/// <summary>
		/// Reports every child load to the parent as a load of this template, so several loading
		/// children produce several notifications. When Parent is null the call does nothing.
		/// </summary>
		public void NotifyChildLoaded( FrameworkElement child )
		{
			Parent?.NotifyTemplateLoaded( this );
		}

		#region Blazor

		/// <summary>
		/// Sequence numbers in the builder calls are fixed per source position, and Blazor uses
		/// them to match frames between renders. Renumbering or reordering them changes how diffs
		/// are applied.
		/// </summary>
		protected override void BuildRenderTree( Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder )
		{
			__Blazor.PgObjects.PgQuestRewardItemLayout.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
				__builder2.AddContent(3, Body);
				__builder2.AddMarkupContent(4, "\r\n\r\n");
				__builder2.OpenComponent<WrapPanel>(5);
				__builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1479));
				// The panel holds three wrapped cells: label, link and stack count. The first two
				// cells pad 5 units on the right and their text adds a 5-unit right margin, giving
				// a 10-unit gap after each.
				__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
					(__builder3) => {
					__builder3.OpenComponent<WrapPanelContent>(8);
					__builder3.AddAttribute(9, "Padding", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new Thickness(0.0, 0.0, 5.0, 0.0)));
					__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
						(__builder4) => {
						__builder4.OpenComponent<TextBlock>(11);
						__builder4.AddAttribute(12, "TextInit", "Item:");
						__builder4.AddAttribute(13, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
						__builder4.AddAttribute(14, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1480));
						__builder4.AddAttribute(15, "Margin", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new Thickness(0.0, 0.0, 5.0, 0.0)));
						__builder4.CloseComponent();
					}));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(16, "\r\n    ");
					__builder3.OpenComponent<WrapPanelContent>(17);
					__builder3.AddAttribute(18, "Padding", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new Thickness(0.0, 0.0, 5.0, 0.0)));
					__builder3.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
						(__builder4) => {
							__builder4.OpenComponent<System.Windows.Documents.Hyperlink>(20);
							__builder4.AddAttribute(21, "CommandKey", "NavigateLinkCommand");
							// Both bindings read Item_Key with ItemObjects as the converter
							// parameter. convKeyToObject supplies the command parameter passed to
							// NavigateLinkCommand, while convKeyToObjectName supplies the one-way
							// text, so the link only displays and never writes back to the key.
							__builder4.AddAttribute(22, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
							__builder4.AddAttribute(23, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
							__builder4.AddAttribute(24, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
							__builder4.AddAttribute(25, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1481));
							__builder4.AddAttribute(26, "Margin", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new Thickness(0.0, 0.0, 5.0, 0.0)));
							__builder4.CloseComponent();
					}));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(27, "\r\n    ");
					__builder3.OpenComponent<WrapPanelContent>(28);
					__builder3.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
						(__builder4) => {
						__builder4.OpenComponent<StackPanel>(30);
						__builder4.AddAttribute(31, "Orientation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<WpfLayout.Blazor.Orientation>(WpfLayout.Blazor.Orientation.Horizontal));
						__builder4.AddAttribute(32, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1482));
						// Visibility comes from RawStackSize through convIntGreaterThanOne, while
						// the number shown comes from StackSize in the middle block. These are
						// separate properties, so keep both bindings in step if either is renamed.
						__builder4.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawStackSize, Converter=convIntGreaterThanOne}");
						__builder4.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
							(__builder5) => {
							__builder5.OpenComponent<StackPanelContent>(35);
							__builder5.AddAttribute(36, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
								(__builder6) => {
								__builder6.OpenComponent<TextBlock>(37);
								__builder6.AddAttribute(38, "TextInit", "(x");
								__builder6.AddAttribute(39, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1483));
								__builder6.CloseComponent();
							}));
							__builder5.CloseComponent();
							__builder5.AddMarkupContent(40, "\r\n            ");
							__builder5.OpenComponent<StackPanelContent>(41);
							__builder5.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
								(__builder6) => {
								__builder6.OpenComponent<TextBlock>(43);
								// The horizontal panel puts the three blocks side by side with no
								// margins, so a StackSize of 3 reads as (x3).
								__builder6.AddAttribute(44, "TextBinding", "{Binding Path=StackSize}");
								__builder6.AddAttribute(45, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
								__builder6.AddAttribute(46, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1484));
								__builder6.CloseComponent();
							}));
							__builder5.CloseComponent();
							__builder5.AddMarkupContent(47, "\r\n            ");
							__builder5.OpenComponent<StackPanelContent>(48);
							__builder5.AddAttribute(49, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
								(__builder6) => {
								__builder6.OpenComponent<TextBlock>(50);
								__builder6.AddAttribute(51, "TextInit", ")");
								__builder6.AddAttribute(52, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1485));
								__builder6.CloseComponent();
							}));
							__builder5.CloseComponent();
						}));
						__builder4.CloseComponent();
					}));
					__builder3.CloseComponent();
				}));
				__builder2.CloseComponent();
			});
		}
		#endregion
		/// <summary>
		/// Receives the template-load calls from NotifyChildLoaded and may be null.
		/// </summary>
		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		/// <summary>
		/// Stays -1 unless the rendering parent supplies a HostIndex parameter.
		/// </summary>
		[Parameter]
		public Int32 HostIndex { get; set; } = -1;
	}
}
