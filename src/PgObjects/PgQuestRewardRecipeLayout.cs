/*
 * Renders a recipe reward as a "Recipe:" label followed by a hyperlink in one wrap panel. The
 * link's command parameter and text both come from Recipe_Key, converted with RecipeObjects as the
 * converter parameter. The class hosts its own template the same way as the other reward layouts:
 * the latest added child becomes Root, lookups by name fail, and child loads are passed on to
 * Parent.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

#pragma warning disable BL0007

namespace PgObjects
{
	public class PgQuestRewardRecipeLayout : LayoutComponentBase, IDataTemplateHost
	{
		#region Framework Element Implementation (IFrameworkElementParent)
		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Sets child to null and returns false for any name, so no element can be found through
		/// this host.
		/// </summary>
		public bool FindChildByName( string name, out FrameworkElement child )
		{
			child = null;
			return false;
		}

		/// <summary>
		/// Only one root is tracked, and each call overwrites the previous one.
		/// </summary>
		public void AddChild( FrameworkElement child )
		{
			Root = child;
		}

		public void NotifyChildVisibilityChanged( FrameworkElement child, bool force )
		{
		}
		#endregion

		/// <summary>
		/// With a Parent set, each child load becomes a template-loaded call for this host. Without
		/// one, the call is a no-op.
		/// </summary>
		public void NotifyChildLoaded( FrameworkElement child )
		{
			Parent?.NotifyTemplateLoaded( this );
		}

		#region Blazor

		protected override void BuildRenderTree( Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder )
		{
			// Body comes before the panel, and both are wrapped in the cascading value built from
			// this component.
			__Blazor.PgObjects.PgQuestRewardRecipeLayout.TypeInference.CreateCascadingValue_0(__builder, 0, 1, this, 2, (__builder2) => {
				__builder2.AddContent(3, Body);
				__builder2.AddMarkupContent(4, "\r\n\r\n");
				__builder2.OpenComponent<WrapPanel>(5);
				__builder2.AddAttribute(6, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1494));
				__builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
					(__builder3) => {
					__builder3.OpenComponent<WrapPanelContent>(8);
					// The label cell and label each add 5 units of right spacing, so the gap
					// before the link is 10 units.
					__builder3.AddAttribute(9, "Padding", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new Thickness(0.0, 0.0, 5.0, 0.0)));
					__builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
						(__builder4) => {
						__builder4.OpenComponent<TextBlock>(11);
						__builder4.AddAttribute(12, "TextInit", "Recipe:");
						__builder4.AddAttribute(13, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
						__builder4.AddAttribute(14, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1495));
						__builder4.AddAttribute(15, "Margin", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Windows.Thickness>(new Thickness(0.0, 0.0, 5.0, 0.0)));
						__builder4.CloseComponent();
					}));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(16, "\r\n    ");
					// The trailing link cell carries no padding, and the link no margin, because
					// nothing follows it in the panel.
					__builder3.OpenComponent<WrapPanelContent>(17);
					__builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(
						(__builder4) => {
							__builder4.OpenComponent<Hyperlink>(19);
							__builder4.AddAttribute(20, "CommandKey", "NavigateLinkCommand");
							// NavigateLinkCommand gets the convKeyToObject result for Recipe_Key
							// as its parameter. The text shows the convKeyToObjectName result for
							// the same key, bound one-way.
							__builder4.AddAttribute(21, "CommandParameterBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
							__builder4.AddAttribute(22, "TextBinding", "{Binding Path=Recipe_Key, Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
							__builder4.AddAttribute(23, "TextWrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
							__builder4.AddAttribute(24, "Id", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1496));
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
		/// Remains -1 until the rendering parent supplies a HostIndex.
		/// </summary>
		[Parameter]
		public Int32 HostIndex { get; set; } = -1;
	}
}
