/*
 * Lays out three stacked entries after the layout Body. The first is the item rendered as text by
 * convObjectToText. The second is an indented Hyperlink naming the skill referenced by Skill_Key.
 * The third is an italic line produced by the same converter with the RaceRestriction parameter.
 * The hyperlink resolves Skill_Key twice, both times in SkillObjects: once to an object passed as
 * the parameter of NavigateLinkCommand, and once to a display name. This instance is cascaded to
 * nested components, receives its root element through AddChild, and forwards child loads to
 * Parent.
 */
#pragma warning disable 1591

namespace PgObjects
{
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using WpfLayout.Blazor;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;

	public class PgSkillAdvancementLevelCapInteractionLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		/// <summary>
		/// Set only by AddChild; null until a child has been added.
		/// </summary>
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
			// Every child load triggers a notification that carries this host as the argument, not
			// the child.
			Parent?.NotifyTemplateLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PgSkillAdvancementLevelCapInteractionLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", new RenderFragment(body =>
			{
				body.AddContent(3, Body);
				body.AddMarkupContent(4, "\r\n\r\n");
				body.OpenComponent<StackPanel>(5);
				body.AddAttribute(6, "Orientation", WpfLayout.Blazor.Orientation.Vertical);
				body.AddAttribute(7, "Id", 1738);
				body.AddAttribute(8, "ChildContent", new RenderFragment(panel =>
				{
					panel.OpenComponent<StackPanelContent>(9);
					panel.AddAttribute(10, "ChildContent", new RenderFragment(item =>
					{
						item.OpenComponent<TextBlock>(11);
						item.AddAttribute(12, "TextBinding", "{Binding Converter=convObjectToText}");
						item.AddAttribute(13, "TextWrap", true);
						item.AddAttribute(14, "Id", 1739);
						item.CloseComponent();
					}));
					panel.CloseComponent();
					panel.AddMarkupContent(15, "\r\n    ");
					panel.OpenComponent<StackPanelContent>(16);
					// Padding on this entry and Margin on the link both add 5 units on the left,
					// so the link sits indented from the other two rows.
					panel.AddAttribute(17, "Padding", new Thickness(5, 0, 0, 0));
					panel.AddAttribute(18, "ChildContent", new RenderFragment(item =>
					{
						item.OpenComponent<Hyperlink>(19);
						item.AddAttribute(20, "CommandKey", "NavigateLinkCommand");
						// The command receives the object found by key, while the text binding
						// below shows only its name. Both use Skill_Key as the key into
						// SkillObjects.
						item.AddAttribute(21, "CommandParameterBinding", "{Binding Path=Skill_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
						item.AddAttribute(22, "TextBinding", "{Binding Path=Skill_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
						item.AddAttribute(23, "TextWrap", true);
						item.AddAttribute(24, "Id", 1740);
						item.AddAttribute(25, "Margin", new Thickness(5, 0, 0, 0));
						item.CloseComponent();
					}));
					panel.CloseComponent();
					panel.AddMarkupContent(26, "\r\n    ");
					panel.OpenComponent<StackPanelContent>(27);
					panel.AddAttribute(28, "ChildContent", new RenderFragment(item =>
					{
						item.OpenComponent<TextBlock>(29);
						item.AddAttribute(30, "TextBinding", "{Binding Converter=convObjectToText, ConverterParameter=RaceRestriction}");
						item.AddAttribute(31, "FontStyle", "Italic");
						item.AddAttribute(32, "TextWrap", true);
						item.AddAttribute(33, "Id", 1741);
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

		/// <summary>
		/// -1 is the value before any index is assigned.
		/// </summary>
		[Parameter]
		public int HostIndex { get; set; } = -1;
	}
}
#pragma warning restore 1591
