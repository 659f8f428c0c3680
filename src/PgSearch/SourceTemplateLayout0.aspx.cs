/*
 * Renders a layout component that shows its page body and then a dock panel built by descending
 * through nested RenderFragment methods passed as ChildContent. The left-docked content holds a
 * container with a hyperlink whose parameter and text come from two converters on the bound
 * source. That container is followed by content with Dock None whose container is marked IsLast
 * and holds a text block for the source's method. BindingTree supplies the data context in
 * OnInitialized, the parent is attached once after the first render, and child loads are forwarded
 * to it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using WpfLayout.Blazor;

#pragma warning disable 1591

namespace PgSearch
{
	public class SourceTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
		protected override void OnInitialized()
		{
			WpfLayout.Blazor.BindingTree.InitLayout(this, out object outDataContext);
			this.DataContext = outDataContext;

			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) => this.Parent = parent;

		protected override void OnAfterRender(bool firstRender)
		{
			base.OnAfterRender(firstRender);

			if (firstRender)
			{
				// Only the first render gets here, so SetAttachedLayout runs once, and only if
				// SetParent set a parent first.
				this.Parent?.SetAttachedLayout(this);
			}
		}

		public ILayoutParent Parent { get; private set; }

		public object DataContext { get; private set; }

		public PanelElement RootPanel { get; private set; }

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			child = null;
			return false;
		}

		public void AddChild(FrameworkElement child)
		{
			// Each call replaces RootPanel; a child that is not a PanelElement makes it null
			// through the as cast.
			this.RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(FrameworkElement child)
		{
			this.Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<CascadingValue<SourceTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildLayoutContent);
			builder.CloseComponent();
		}

		private void BuildLayoutContent(RenderTreeBuilder builder)
		{
			builder.AddContent(3, Body);
			builder.AddMarkupContent(4, "\r\n\r\n");
			builder.OpenComponent<DockPanelElement>(5);
			builder.AddAttribute(6, "Id", 435);
			builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildDockPanelContent);
			builder.CloseComponent();
		}

		private void BuildDockPanelContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContent>(8);
			builder.AddAttribute(9, "Dock", "Left");
			// This fragment holds both the link's container and the Dock None content that follows
			// it, so both sit inside the left-docked content.
			builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildLeftDockContent);
			builder.CloseComponent();
		}

		private void BuildLeftDockContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContainer>(11);
			builder.AddAttribute(12, "ChildContent", (RenderFragment)BuildSourceLink);
			builder.CloseComponent();
			// BuildSourceLink uses sequences 13 to 18, so this method resumes at 19, keeping every
			// sequence unique across the class's fragments for Blazor's diffing.
			builder.AddMarkupContent(19, "\r\n        ");
			builder.OpenComponent<DockPanelContent>(20);
			builder.AddAttribute(21, "Dock", "None");
			builder.AddAttribute(22, "ChildContent", (RenderFragment)BuildLastDockContent);
			builder.CloseComponent();
		}

		private void BuildSourceLink(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Hyperlink>(13);
			builder.AddAttribute(14, "Command", "NavigateLinkCommand");
			// The command parameter and the link text use different converters on the same bound
			// item, so the value navigated to and the text shown can differ.
			builder.AddAttribute(15, "CommandParameterBinding", "{Binding Converter=convSourceToLink}");
			builder.AddAttribute(16, "TextBinding", "{Binding Converter=convSourceToLinkName, Mode=OneWay}");
			builder.AddAttribute(17, "NavigateUri", "unused");
			builder.AddAttribute(18, "Id", 436);
			builder.CloseComponent();
		}

		private void BuildLastDockContent(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DockPanelContainer>(23);
			// Only this container sets IsLast; the container at sequence 11 leaves it unset.
			builder.AddAttribute(24, "IsLast", true);
			builder.AddAttribute(25, "ChildContent", (RenderFragment)BuildSourceMethod);
			builder.CloseComponent();
		}

		private void BuildSourceMethod(RenderTreeBuilder builder)
		{
			builder.OpenComponent<TextBlock>(26);
			builder.AddAttribute(27, "TextBinding", "{Binding Converter=convSourceToMethod}");
			builder.AddAttribute(28, "Id", 437);
			// Read as left, top, right, bottom, this margin adds 5 units of space on the left of
			// the method text only.
			builder.AddAttribute(29, "Margin", "5,0,0,0");
			builder.CloseComponent();
		}
	}
}
