/*
 * Renders a Blazor layout showing a power effect's attribute. An icon sits docked at the left.
 * Next to it are a description and a row with a link to the attribute and a "when [skill link] is
 * active" clause. Every text, visibility and link target is a binding string, resolved against the
 * data context that BindingTree.InitLayout supplies during initialization. The class is both the
 * element parent of its root panel and a child of an ILayoutParent. The parent receives
 * SetAttachedLayout only if SetParent has run by the first render.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using System.Net.Http;
using WpfLayout.Blazor;
using System.Windows.Controls;
using WpfLayout.Blazor.ExpressionElements;
using System.Windows.Documents;
using System.Windows;
using Blazored.LocalStorage;
using System.Web;
using PgSearch;

namespace PgObjects
{
	/// <summary>
	/// A layout component with a hand-built render tree. It cascades itself to descendants and
	/// relays root-panel load notifications to its ILayoutParent.
	/// </summary>
	public class PgPowerEffectAttributeLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			object dataContext;
			// The data context comes back through the out argument and is kept before any render,
			// so the bindings in the tree can resolve against it.
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;			
			base.OnInitialized();
		}

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);
			// The attached layout is reported on the first render only. Re-renders do not repeat
			// it.
			if (firstRender)
			{
				Parent?.SetAttachedLayout(this);
			}
		}

		/// <summary>
		/// Null until SetParent is called. All uses are null-conditional, so a layout without a
		/// parent renders silently.
		/// </summary>
		public ILayoutParent? Parent { get; private set; }
		public object? DataContext { get; private set; }
		/// <summary>
		/// Holds the last AddChild argument when it is a PanelElement. It is null before any call
		/// or after a child of another type.
		/// </summary>
		public PanelElement RootPanel { get; private set; }

		public void SetParent(ILayoutParent parent)
		{
			Parent = parent;
		}

		/// <summary>
		/// Any name gives a miss with a null child, because no children are searchable.
		/// </summary>
		public bool FindChildByName(string name, out FrameworkElement? child)
		{
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// The root is overwritten on every call. The as cast yields null for a
			// non-PanelElement child rather than an exception.
			RootPanel = child as PanelElement;
		}

		/// <summary>
		/// The specific child is not used. Every call tells the parent that this whole layout has
		/// loaded.
		/// </summary>
		public void NotifyChildLoaded(FrameworkElement child)
		{
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Descendants that declare a cascading parameter of this class receive this instance
			// through the CascadingValue. The integer arguments are Blazor sequence numbers used
			// to diff re-renders, and each must stay constant for its position.
			builder.OpenComponent<CascadingValue<PgPowerEffectAttributeLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderLayoutContent);
			builder.CloseComponent();
		}

		private void RenderLayoutContent(RenderTreeBuilder builder)
		{
			// The page's Body is emitted ahead of the dock panel, not within it.
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<DockPanelElement>(5);
			builder.AddAttribute(6, "Id", 1489);
			builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderDockPanel);
			builder.CloseComponent();
		}

		private void RenderDockPanel(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContent>(8);
			// One DockPanelContent docked Left holds everything: the icon container first, then a
			// Dock None section.
			builder.AddAttribute(9, "Dock", "Left");
			builder.AddAttribute(10, "ChildContent", (RenderFragment)RenderDockedContent);
			builder.CloseComponent();
		}

		private void RenderDockedContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContainer>(11);
			builder.AddAttribute(12, "ChildContent", (RenderFragment)RenderAttributeIcon);
			builder.CloseComponent();
			builder.AddMarkupContent(17, "\r\n        ");
			builder.OpenComponent<DockPanelContent>(18);
			builder.AddAttribute(19, "Dock", "None");
			builder.AddAttribute(20, "ChildContent", (RenderFragment)RenderDescriptionContainer);
			builder.CloseComponent();
		}

		private void RenderAttributeIcon(RenderTreeBuilder builder)
		{
			builder.OpenComponent<ContentControl>(13);
			// The attribute key becomes its object through convKeyToObject with AttributeObjects
			// as the parameter, and AttributeIconIdListTemplate renders it.
			builder.AddAttribute(14, "ContentBinding", "{Binding Path=Attribute_Key, Converter=convKeyToObject, ConverterParameter=AttributeObjects}");
			builder.AddAttribute(15, "ContentTemplate", "AttributeIconIdListTemplate");
			builder.AddAttribute(16, "Id", 1490);
			builder.CloseComponent();
		}

		private void RenderDescriptionContainer(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContainer>(21);
			// IsLast flags this container as the dock panel's final one, after the icon.
			builder.AddAttribute(22, "IsLast", true);
			builder.AddAttribute(23, "ChildContent", (RenderFragment)RenderDescriptionGrid);
			builder.CloseComponent();
		}

		private void RenderDescriptionGrid(RenderTreeBuilder builder)
		{
			builder.OpenComponent<GridElement>(24);
			builder.AddAttribute(25, "Id", 1491);
			// A left margin of 5 keeps the text column apart from the icon.
			builder.AddAttribute(26, "Margin", "5,0,0,0");
			builder.AddAttribute(27, "Content", (RenderFragment)RenderGridCells);
			builder.CloseComponent();
		}

		/// <summary>
		/// The grid holds two cells, the description and then the links row, with no row or column
		/// given here.
		/// </summary>
		private void RenderGridCells(RenderTreeBuilder builder)
		{
			builder.OpenComponent<GridContent>(28);
			builder.AddAttribute(29, "ChildContent", (RenderFragment)RenderDescription);
			builder.CloseComponent();
			builder.AddMarkupContent(34, "\r\n                        ");
			builder.OpenComponent<GridContent>(35);
			builder.AddAttribute(36, "ChildContent", (RenderFragment)RenderLinks);
			builder.CloseComponent();
		}

		private void RenderDescription(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TextBlock>(30);
			// With no Path, both converters get the whole data context.
			// convPowerEffectToDescriptionVisibility decides whether the line appears.
			builder.AddAttribute(31, "TextBinding", "{Binding Converter=convPowerEffectToDescription}");
			builder.AddAttribute(32, "Id", 1492);
			builder.AddAttribute(33, "VisibilityBinding", "{Binding Converter=convPowerEffectToDescriptionVisibility}");
			builder.CloseComponent();
		}

		private void RenderLinks(RenderTreeBuilder builder)
		{
			builder.OpenComponent<WrapPanelElement>(37);
			builder.AddAttribute(38, "Id", 1493);
			// A single converter controls the whole links row, nested skill clause included.
			builder.AddAttribute(39, "VisibilityBinding", "{Binding Converter=convPowerEffectToAttributeLinkVisibility}");
			builder.AddAttribute(40, "ChildContent", (RenderFragment)RenderLinkItems);
			builder.CloseComponent();
		}

		private void RenderLinkItems(RenderTreeBuilder builder)
		{
			builder.OpenComponent<WrapPanelContent>(41);
			builder.AddAttribute(42, "ChildContent", (RenderFragment)RenderAttributeLink);
			builder.CloseComponent();
			builder.AddMarkupContent(50, "\r\n                                ");
			builder.OpenComponent<WrapPanelContent>(51);
			builder.AddAttribute(52, "ChildContent", (RenderFragment)RenderSkillCondition);
			builder.CloseComponent();
		}

		private void RenderAttributeLink(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Hyperlink>(43);
			// A click runs NavigateLinkCommand with the converted value as its parameter. The
			// OneWay text binding only updates the link from the data.
			builder.AddAttribute(44, "Command", "NavigateLinkCommand");
			builder.AddAttribute(45, "CommandParameterBinding", "{Binding Converter=convPowerEffectToAttributeLink}");
			builder.AddAttribute(46, "TextBinding", "{Binding Converter=convPowerEffectToAttributeLinkName, Mode=OneWay}");
			builder.AddAttribute(47, "NavigateUri", "unused");
			builder.AddAttribute(48, "TextWrap", true);
			builder.AddAttribute(49, "Id", 1494);
			builder.CloseComponent();
		}

		private void RenderSkillCondition(RenderTreeBuilder builder)
		{
			builder.OpenComponent<WrapPanelElement>(53);
			builder.AddAttribute(54, "Id", 1495);
			// The skill clause has its own visibility converter, so the attribute link can show
			// without it.
			builder.AddAttribute(55, "VisibilityBinding", "{Binding Converter=convPowerEffectToSkillLinkVisibility}");
			builder.AddAttribute(56, "Margin", "5,0,0,0");
			builder.AddAttribute(57, "ChildContent", (RenderFragment)RenderSkillConditionItems);
			builder.CloseComponent();
		}

		/// <summary>
		/// The three items are added in reading order: "when", the skill link, then "is active".
		/// The wrap panel lets the clause wrap.
		/// </summary>
		private void RenderSkillConditionItems(RenderTreeBuilder builder)
		{
			builder.OpenComponent<WrapPanelContent>(58);
			builder.AddAttribute(59, "ChildContent", (RenderFragment)RenderWhenText);
			builder.CloseComponent();
			builder.AddMarkupContent(63, "\r\n                                        ");
			builder.OpenComponent<WrapPanelContent>(64);
			builder.AddAttribute(65, "ChildContent", (RenderFragment)RenderSkillLink);
			builder.CloseComponent();
			builder.AddMarkupContent(74, "\r\n                                        ");
			builder.OpenComponent<WrapPanelContent>(75);
			builder.AddAttribute(76, "ChildContent", (RenderFragment)RenderIsActiveText);
			builder.CloseComponent();
		}

		private void RenderWhenText(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TextBlock>(60);
			builder.AddAttribute(61, "Text", "when");
			builder.AddAttribute(62, "Id", 1496);
			builder.CloseComponent();
		}

		private void RenderSkillLink(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Hyperlink>(66);
			builder.AddAttribute(67, "Command", "NavigateLinkCommand");
			builder.AddAttribute(68, "CommandParameterBinding", "{Binding Converter=convPowerEffectToSkillLink}");
			builder.AddAttribute(69, "TextBinding", "{Binding Converter=convPowerEffectToSkillLinkName, Mode=OneWay}");
			builder.AddAttribute(70, "NavigateUri", "unused");
			builder.AddAttribute(71, "TextWrap", true);
			builder.AddAttribute(72, "Id", 1497);
			// Equal margins of 5 on each side separate the skill name from the surrounding words.
			builder.AddAttribute(73, "Margin", "5,0,5,0");
			builder.CloseComponent();
		}

		private void RenderIsActiveText(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TextBlock>(77);
			builder.AddAttribute(78, "Text", "is active");
			builder.AddAttribute(79, "TextWrap", true);
			builder.AddAttribute(80, "Id", 1498);
			builder.CloseComponent();
		}
	}
}
