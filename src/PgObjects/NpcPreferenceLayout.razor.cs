/*
 * Renders a Blazor component tree that mirrors a WPF layout for one data item, and acts as the
 * host that the rendered elements report back to. BuildRenderTree cascades this instance to
 * descendants, renders Body, then nests grids and dock panels through a chain of private builder
 * methods. The layout is a popup button bound to the whole item, then a row of converted item text
 * followed by an optional skill-requirement label and hyperlink keyed on SkillRequirement_Key.
 * Child elements register through AddChild, which sets Root. Load notifications are forwarded to
 * Parent.
 */
using System.Net.Http.Json;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using CustomControls;
using PgObjects;
using WpfLayout.Blazor;

using HorizontalAlignment = WpfLayout.Blazor.HorizontalAlignment;
using VerticalAlignment = WpfLayout.Blazor.VerticalAlignment;

namespace PgObjects
{
	public class PgNpcPreferenceLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
	{
		/// <summary>
		/// Null until AddChild runs. Each call replaces it, so it holds only the most recently
		/// added element.
		/// </summary>
		public FrameworkElement Root { get; private set; } = null;

		/// <summary>
		/// Always sets child to null and returns false, so a lookup by name through this host never
		/// finds an element.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;

			return false;
		}

		/// <summary>
		/// Keeps no list of children; a second call overwrites the first Root.
		/// </summary>
		public void AddChild(FrameworkElement child)
		{
			this.Root = child;
		}

		/// <summary>
		/// Visibility changes from children are ignored by this host.
		/// </summary>
		public void NotifyChildVisibilityChanged(FrameworkElement child, bool force)
		{
		}

		/// <summary>
		/// Passes this host, not the child, to the parent. When Parent is null the null-conditional
		/// call makes this a no-op.
		/// </summary>
		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyTemplateLoaded(this);
		}

		/// <summary>
		/// The CascadingValue makes this instance available to any descendant that declares a
		/// matching cascading parameter. Every element below is built inside its ChildContent
		/// fragment.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<PgNpcPreferenceLayout>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", new RenderFragment(this.BuildLayoutContent));
			builder.CloseComponent();
		}

		/// <summary>
		/// The sequence numbers are fixed literals and must stay distinct within each fragment,
		/// because Blazor's diff matches elements by them between renders.
		/// </summary>
		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, this.Body);

			builder.OpenComponent<Grid>(5);
			// The Id literals 789 to 797 are unique within this layout, one for each identified
			// element.
			builder.AddAttribute(6, "Id", 789);
			builder.AddAttribute(7, "Content", new RenderFragment(this.BuildOuterGridContent));
			builder.CloseComponent();
		}

		private void BuildOuterGridContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<GridContent>(8);
			builder.AddAttribute(9, "Padding", new Thickness(0, 0, 0, 10));
			builder.AddAttribute(10, "ChildContent", new RenderFragment(this.BuildInnerGrid));
			builder.CloseComponent();
		}

		private void BuildInnerGrid(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Grid>(11);
			builder.AddAttribute(12, "Id", 790);
			builder.AddAttribute(13, "Margin", new Thickness(0, 0, 0, 10));
			builder.AddAttribute(14, "Content", new RenderFragment(this.BuildInnerGridContent));
			builder.CloseComponent();
		}

		/// <summary>
		/// Two cells in order: the popup button first, then the details panel.
		/// </summary>
		private void BuildInnerGridContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<GridContent>(15);
			builder.AddAttribute(16, "ChildContent", new RenderFragment(this.BuildPopupButton));
			builder.CloseComponent();

			builder.OpenComponent<GridContent>(28);
			builder.AddAttribute(29, "ChildContent", new RenderFragment(this.BuildDetailsPanel));
			builder.CloseComponent();
		}

		private void BuildPopupButton(RenderTreeBuilder builder)
		{
			builder.OpenComponent<PopupButton>(17);
			// "{Binding}" binds the content to the whole data item, which is shown through the
			// template named by ContentTemplateKey.
			builder.AddAttribute(18, "ContentBinding", "{Binding}");
			builder.AddAttribute(19, "ContentTemplateKey", "NpcPreferenceItemTemplate");
			builder.AddAttribute(20, "PopupWidth", 500.0);
			builder.AddAttribute(21, "Id", 791);
			builder.AddAttribute(22, "Alignment", new Alignment(HorizontalAlignment.Left, VerticalAlignment.Stretch));
			// ButtonPart and PopupPart are added with no attributes, only as the two part markers
			// inside the button.
			builder.AddAttribute(23, "ChildContent", new RenderFragment(parts =>
			{
				parts.OpenComponent<ButtonPart>(24);
				parts.CloseComponent();

				parts.OpenComponent<PopupPart>(26);
				parts.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private void BuildDetailsPanel(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanel>(30);
			builder.AddAttribute(31, "Id", 792);
			builder.AddAttribute(32, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Top));
			// Height is fixed at 20. The width is passed as double.NaN rather than a number.
			builder.AddAttribute(33, "Dimension", new Dimension(double.NaN, 20));
			builder.AddAttribute(34, "ChildContent", new RenderFragment(content =>
			{
				content.OpenComponent<DockPanelContent>(35);
				content.AddAttribute(36, "Dock", "None");
				content.AddAttribute(37, "ChildContent", new RenderFragment(container =>
				{
					container.OpenComponent<DockPanelContainer>(38);
					container.AddAttribute(39, "IsLast", true);
					// This left padding of 26 sits outside the description panel's own 26-unit
					// left margin, so the description is inset twice.
					container.AddAttribute(40, "Padding", new Thickness(26, 0, 0, 0));
					container.AddAttribute(41, "ChildContent", new RenderFragment(this.BuildDescriptionPanel));
					container.CloseComponent();
				}));
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private void BuildDescriptionPanel(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanel>(42);
			builder.AddAttribute(43, "Id", 793);
			builder.AddAttribute(44, "Alignment", new Alignment(HorizontalAlignment.Stretch, VerticalAlignment.Center));
			builder.AddAttribute(45, "Margin", new Thickness(26, 0, 0, 0));
			builder.AddAttribute(46, "ChildContent", new RenderFragment(this.BuildDescriptionContent));
			builder.CloseComponent();
		}

		/// <summary>
		/// The left-docked text comes first. The last child is marked IsLast and holds the
		/// skill-requirement panel.
		/// </summary>
		private void BuildDescriptionContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContent>(47);
			builder.AddAttribute(48, "Dock", "Left");
			builder.AddAttribute(49, "ChildContent", new RenderFragment(container =>
			{
				container.OpenComponent<DockPanelContainer>(50);
				container.AddAttribute(51, "ChildContent", new RenderFragment(text =>
				{
					text.OpenComponent<TextBlock>(52);
					// The text is the whole item passed through the convObjectToText converter,
					// not a single property.
					text.AddAttribute(53, "TextBinding", "{Binding Converter=convObjectToText}");
					text.AddAttribute(54, "Id", 794);
					text.CloseComponent();
				}));
				container.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DockPanelContent>(56);
			builder.AddAttribute(57, "Dock", "None");
			builder.AddAttribute(58, "ChildContent", new RenderFragment(container =>
			{
				container.OpenComponent<DockPanelContainer>(59);
				container.AddAttribute(60, "IsLast", true);
				container.AddAttribute(61, "ChildContent", new RenderFragment(this.BuildSkillRequirementPanel));
				container.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private void BuildSkillRequirementPanel(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanel>(62);
			builder.AddAttribute(63, "Id", 795);
			// Visibility for the whole label-and-link row comes from SkillRequirement_Key through
			// convNullToObject, with the CollapsedVisible resource as the converter parameter.
			builder.AddAttribute(64, "VisibilityBinding", "{Binding Path=SkillRequirement_Key, Converter=convNullToObject, ConverterParameter={StaticResource CollapsedVisible}}");
			builder.AddAttribute(65, "ChildContent", new RenderFragment(this.BuildSkillRequirementContent));
			builder.CloseComponent();
		}

		private void BuildSkillRequirementContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContent>(66);
			builder.AddAttribute(67, "Dock", "Left");
			builder.AddAttribute(68, "ChildContent", new RenderFragment(container =>
			{
				container.OpenComponent<DockPanelContainer>(69);
				container.AddAttribute(70, "ChildContent", new RenderFragment(text =>
				{
					text.OpenComponent<TextBlock>(71);
					// The leading comma lets the label read as a continuation of the description
					// text to its left.
					text.AddAttribute(72, "TextInit", ", Required Skill:");
					text.AddAttribute(73, "Id", 796);
					text.CloseComponent();
				}));
				container.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DockPanelContent>(75);
			builder.AddAttribute(76, "Dock", "None");
			builder.AddAttribute(77, "ChildContent", new RenderFragment(container =>
			{
				container.OpenComponent<DockPanelContainer>(78);
				container.AddAttribute(79, "IsLast", true);
				container.AddAttribute(80, "Padding", new Thickness(5, 0, 0, 0));
				container.AddAttribute(81, "ChildContent", new RenderFragment(link =>
				{
					link.OpenComponent<Hyperlink>(82);
					link.AddAttribute(83, "CommandKey", "NavigateLinkCommand");
					// The command parameter and the link text both come from SkillRequirement_Key
					// looked up against SkillObjects. One converter yields the object handed to
					// NavigateLinkCommand, the other yields the displayed name.
					link.AddAttribute(84, "CommandParameterBinding", "{Binding Path=SkillRequirement_Key, Converter=convKeyToObject, ConverterParameter=SkillObjects}");
					link.AddAttribute(85, "TextBinding", "{Binding Path=SkillRequirement_Key, Converter=convKeyToObjectName, ConverterParameter=SkillObjects, Mode=OneWay}");
					link.AddAttribute(86, "Id", 797);
					// This 5-unit margin adds to the container's 5-unit left padding, giving a
					// 10-unit gap after the label.
					link.AddAttribute(87, "Margin", new Thickness(5, 0, 0, 0));
					link.CloseComponent();
				}));
				container.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Receives the NotifyTemplateLoaded call when a child finishes loading. If it is left
		/// unset, that notification is dropped.
		/// </summary>
		[Parameter]
		public IDataTemplateParent Parent { get; set; }

		[Parameter]
		public object? DataContext { get; set; }

		/// <summary>
		/// Stays -1 unless the caller supplies an index.
		/// </summary>
		[Parameter]
		public int HostIndex { get; set; } = -1;

		[Parameter]
		public object? HostReference { get; set; }
	}
}
