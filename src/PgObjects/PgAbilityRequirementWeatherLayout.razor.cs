/*
 * Renders a vertical stack with the label "Clear Sky:" above a text whose content and visibility
 * are both bound to RawClearSky. BuildRenderTree publishes this instance as a cascading value,
 * renders Body, then the stack. As parent of the produced element, AddChild stores it as Root, and
 * a child's load notice is passed to Parent as a template-loaded notice for this layout.
 */
using System;
using System.Windows.Shapes;
using System.Windows.Ink;
using System.Windows.Data;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WpfLayout.Blazor;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using WpfLayout.Blazor;
using PgObjects;

// DataTemplate Layout

namespace PgObjects;

public class PgAbilityRequirementWeatherLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
	/// <summary>
	/// Null until AddChild runs; later calls replace it, so only the last element is kept.
	/// </summary>
	public FrameworkElement Root { get; private set; }
	/// <summary>
	/// Always reports no match and sets child to null, whatever the name.
	/// </summary>
	public Boolean FindChildByName(String name, out FrameworkElement child)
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
	/// <summary>
	/// Dropped when no Parent was supplied.
	/// </summary>
	public void NotifyChildLoaded(FrameworkElement child)
	{
		Parent?.NotifyTemplateLoaded(this);
	}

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

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<CascadingValue<PgAbilityRequirementWeatherLayout>>(0);
		builder.AddAttribute(1, "Value", this);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
		{
			layoutBuilder.AddContent(3, Body);
			layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
			layoutBuilder.OpenComponent<StackPanel>(5);
			// Vertical orientation places the bound value below the label rather than beside it.
			layoutBuilder.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
			layoutBuilder.AddAttribute(7, "Id", 544);
			layoutBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(panelBuilder =>
			{
				panelBuilder.OpenComponent<StackPanelContent>(9);
				panelBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(itemBuilder =>
				{
					itemBuilder.OpenComponent<TextBlock>(11);
					itemBuilder.AddAttribute(12, "TextInit", "Clear Sky:");
					itemBuilder.AddAttribute(13, "Id", 545);
					itemBuilder.CloseComponent();
				}));
				panelBuilder.CloseComponent();
				panelBuilder.AddMarkupContent(14, "\r\n    ");

				panelBuilder.OpenComponent<StackPanelContent>(15);
				// The value is indented from the label on the left twice over: 5 units of padding
				// on this wrapper and 5 units of margin on the TextBlock.
				panelBuilder.AddAttribute(16, "Padding", new Thickness(5, 0, 0, 0));
				panelBuilder.AddAttribute(17, "ChildContent", (RenderFragment)(itemBuilder =>
				{
					itemBuilder.OpenComponent<TextBlock>(18);
					// The text comes from RawClearSky through convBooleanToObject, with the
					// NoYesNull static resource passed as the converter parameter.
					itemBuilder.AddAttribute(19, "TextBinding", "{Binding Path=RawClearSky, Converter=convBooleanToObject, ConverterParameter={StaticResource NoYesNull}}");
					// Wrapping lets a long value break across lines instead of extending the
					// stack's width.
					itemBuilder.AddAttribute(20, "TextWrap", true);
					itemBuilder.AddAttribute(21, "Id", 546);
					// Visibility is bound separately to the same RawClearSky property, through
					// convNullToObject with the CollapsedVisible resource as parameter.
					itemBuilder.AddAttribute(22, "VisibilityBinding", "{Binding Path=RawClearSky, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
					itemBuilder.AddAttribute(23, "Margin", new Thickness(5, 0, 0, 0));
					itemBuilder.CloseComponent();
				}));
				panelBuilder.CloseComponent();
			}));
			layoutBuilder.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
