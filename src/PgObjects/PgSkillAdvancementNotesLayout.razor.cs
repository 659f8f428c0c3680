/*
 * Renders notes as a vertical stack after the layout Body. First comes a wrapping TextBlock bound
 * to the item's Text property, then an italic TextBlock that passes the whole item to
 * convObjectToText with RaceRestriction as the parameter. This instance is cascaded to nested
 * components as their host. The element handed to AddChild becomes Root, and child load notices
 * are forwarded to Parent when it is set.
 */
#pragma warning disable 1591

namespace PgObjects
{
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using WpfLayout.Blazor;
	using System.Windows;
	using System.Windows.Controls;

	public class PgSkillAdvancementNotesLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		public FrameworkElement Root { get; private set; }

		/// <summary>
		/// Always reports no match, so lookup by name cannot reach the TextBlocks built below.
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
			Parent?.NotifyTemplateLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PgSkillAdvancementNotesLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			// The Body from the layout base is rendered before the stack, so any wrapped content
			// appears above the notes.
			builder.AddAttribute(2, "ChildContent", new RenderFragment(body =>
			{
				body.AddContent(3, Body);
				body.AddMarkupContent(4, "\r\n\r\n");
				body.OpenComponent<StackPanel>(5);
				body.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
				body.AddAttribute(7, "Id", 1742);
				body.AddAttribute(8, "ChildContent", new RenderFragment(panel =>
				{
					panel.OpenComponent<StackPanelContent>(9);
					panel.AddAttribute(10, "ChildContent", new RenderFragment(item =>
					{
						item.OpenComponent<TextBlock>(11);
						// Unlike PgReportLayout, this binding sets no Mode, so its direction falls
						// to the binding's default.
						item.AddAttribute(12, "TextBinding", "{Binding Path=Text}");
						item.AddAttribute(13, "TextWrap", true);
						item.AddAttribute(14, "Id", 1743);
						item.CloseComponent();
					}));
					panel.CloseComponent();
					panel.AddMarkupContent(15, "\r\n    ");
					panel.OpenComponent<StackPanelContent>(16);
					panel.AddAttribute(17, "ChildContent", new RenderFragment(item =>
					{
						item.OpenComponent<TextBlock>(18);
						item.AddAttribute(19, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
						item.AddAttribute(20, "FontStyle", "Italic");
						item.AddAttribute(21, "TextWrap", true);
						item.AddAttribute(22, "Id", 1744);
						item.CloseComponent();
					}));
					panel.CloseComponent();
				}));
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
