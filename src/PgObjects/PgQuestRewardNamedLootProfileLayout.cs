/*
 * Renders a named loot profile reward as a single wrapping text block, with no label and no link.
 * The text is the NamedLootProfile enum value passed through convEnumToText, with the
 * NamedLootProfileTextMap static as the converter parameter. The host wiring matches the other
 * reward layouts: Root is the last added child, and child loads are forwarded to Parent.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfLayout.Blazor;

#pragma warning disable BL0007

namespace PgObjects
{
	public class PgQuestRewardNamedLootProfileLayout : LayoutComponentBase, IDataTemplateHost
	{
		#region Framework Element Implementation (IFrameworkElementParent)
		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Lookup by name is not offered, so the result is always false with a null child.
		/// </summary>
		public bool FindChildByName( string name, out FrameworkElement child )
		{
			child = null;
			return false;
		}

		public void AddChild( FrameworkElement child )
		{
			Root = child;
		}

		public void NotifyChildVisibilityChanged( FrameworkElement child, bool force )
		{
		}
		#endregion

		/// <summary>
		/// Does nothing while Parent is null. Otherwise, each child load is reported as a template
		/// load of this host.
		/// </summary>
		public void NotifyChildLoaded( FrameworkElement child )
		{
			Parent?.NotifyTemplateLoaded( this );
		}

		#region Blazor

		protected override void BuildRenderTree( Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder )
		{
			__Blazor.PgObjects.PgQuestRewardNamedLootProfileLayout.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
				__builder2.AddContent(3, Body);
				__builder2.AddMarkupContent(4, "\r\n\r\n");
				__builder2.OpenComponent<WrapPanel>(5);
				__builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1489));
				__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
					(__builder3) => {
					__builder3.OpenComponent<WrapPanelContent>(8);
					// The only cell sets no padding and its text no margin, so the text sits flush
					// with the panel edges.
					__builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
						(__builder4) => {
						__builder4.OpenComponent<TextBlock>(10);
						__builder4.AddAttribute(11, "TextBinding", "{Binding Path=NamedLootProfile, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.NamedLootProfileTextMap}}");
						__builder4.AddAttribute(12, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
						__builder4.AddAttribute(13, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1490));
						__builder4.CloseComponent();
					}));
					__builder3.CloseComponent();
				}));
				__builder2.CloseComponent();
			});
		}
		#endregion
		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object DataContext { get; set; }

		[Parameter]
		public object HostReference { get; set; }

		/// <summary>
		/// Defaults to -1 until it is set as a parameter.
		/// </summary>
		[Parameter]
		public Int32 HostIndex { get; set; } = -1;
	}
}
