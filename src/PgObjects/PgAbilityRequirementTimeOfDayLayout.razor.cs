/*
 * Renders a sentence stating an hour range as four pieces in a WrapPanel: fixed text, a value
 * bound to MinHour, fixed text, and a value bound to MaxHour. BuildRenderTree first publishes this
 * instance as a cascading value and renders Body, then the panel tree. The class also serves as
 * parent of the element that tree produces: AddChild records it as Root, and a child's load notice
 * is forwarded to the Parent parameter as a template-loaded notice for this layout.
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

public class PgAbilityRequirementTimeOfDayLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
{
	/// <summary>
	/// Null until AddChild runs; afterwards it holds the most recently added element.
	/// </summary>
	public FrameworkElement Root { get; private set; }
	/// <summary>
	/// Lookup by name never succeeds here: child is set to null and false is returned for every
	/// name, since this layout keeps no named children.
	/// </summary>
	public Boolean FindChildByName(String name, out FrameworkElement child)
	{
		child = null;

		return false;
	}
	/// <summary>
	/// Each call overwrites Root, so if several children register, only the last one is kept.
	/// </summary>
	public void AddChild(FrameworkElement child)
	{
		Root = child;
	}
	public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
	{
	}
	/// <summary>
	/// Forwarded only when Parent was supplied; with a null Parent the notice is dropped.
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

	/// <summary>
	/// Sequence numbers in this method are fixed literals, unique within the method, so Blazor's
	/// diff can match each node to the same node on the next render.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Wrapping both Body and the panel in a CascadingValue of this type lets any component
		// inside them receive this layout instance as a cascading parameter.
		builder.OpenComponent<CascadingValue<PgAbilityRequirementTimeOfDayLayout>>(0);
		builder.AddAttribute(1, "Value", this);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutBuilder =>
		{
			layoutBuilder.AddContent(3, Body);
			layoutBuilder.AddMarkupContent(4, "\r\n\r\n");
			layoutBuilder.OpenComponent<WrapPanel>(5);
			layoutBuilder.AddAttribute(6, "Id", 539);
			layoutBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(panelBuilder =>
			{
				panelBuilder.OpenComponent<WrapPanelContent>(8);
				// Each of the first three pieces gets 5 units of right padding here plus a 5-unit
				// right margin on its TextBlock, so space separates it from the next piece.
				panelBuilder.AddAttribute(9, "Padding", new Thickness(0, 0, 5, 0));
				panelBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(itemBuilder =>
				{
					itemBuilder.OpenComponent<TextBlock>(11);
					itemBuilder.AddAttribute(12, "TextInit", "Must be between");
					itemBuilder.AddAttribute(13, "Id", 540);
					itemBuilder.AddAttribute(14, "Margin", new Thickness(0, 0, 5, 0));
					itemBuilder.CloseComponent();
				}));
				panelBuilder.CloseComponent();
				panelBuilder.AddMarkupContent(15, "\r\n    ");

				panelBuilder.OpenComponent<WrapPanelContent>(16);
				panelBuilder.AddAttribute(17, "Padding", new Thickness(0, 0, 5, 0));
				panelBuilder.AddAttribute(18, "ChildContent", (RenderFragment)(itemBuilder =>
				{
					itemBuilder.OpenComponent<TextBlock>(19);
					// The attribute is a binding expression string, not a value: it names the
					// MinHour property and the convIntToHour converter for the TextBlock to
					// evaluate.
					itemBuilder.AddAttribute(20, "TextBinding", "{Binding Path=MinHour, Converter=convIntToHour}");
					itemBuilder.AddAttribute(21, "Id", 541);
					itemBuilder.AddAttribute(22, "Margin", new Thickness(0, 0, 5, 0));
					itemBuilder.CloseComponent();
				}));
				panelBuilder.CloseComponent();
				panelBuilder.AddMarkupContent(23, "\r\n    ");

				panelBuilder.OpenComponent<WrapPanelContent>(24);
				panelBuilder.AddAttribute(25, "Padding", new Thickness(0, 0, 5, 0));
				panelBuilder.AddAttribute(26, "ChildContent", (RenderFragment)(itemBuilder =>
				{
					itemBuilder.OpenComponent<TextBlock>(27);
					itemBuilder.AddAttribute(28, "TextInit", "and");
					itemBuilder.AddAttribute(29, "Id", 542);
					itemBuilder.AddAttribute(30, "Margin", new Thickness(0, 0, 5, 0));
					itemBuilder.CloseComponent();
				}));
				panelBuilder.CloseComponent();
				panelBuilder.AddMarkupContent(31, "\r\n    ");

				// The last piece has no Padding or Margin, so no space is added after the MaxHour
				// text.
				panelBuilder.OpenComponent<WrapPanelContent>(32);
				panelBuilder.AddAttribute(33, "ChildContent", (RenderFragment)(itemBuilder =>
				{
					itemBuilder.OpenComponent<TextBlock>(34);
					itemBuilder.AddAttribute(35, "TextBinding", "{Binding Path=MaxHour, Converter=convIntToHour}");
					itemBuilder.AddAttribute(36, "Id", 543);
					itemBuilder.CloseComponent();
				}));
				panelBuilder.CloseComponent();
			}));
			layoutBuilder.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
