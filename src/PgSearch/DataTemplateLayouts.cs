/*
 * Defines six Blazor layout components that render WPF-style data templates. Two show a comma
 * docked right of a wrapping hyperlink whose text and command parameter come from converter
 * bindings. Two show the whole data context in an indented content control, and two show the word
 * "or" to the left of the data context. Each pair differs only in the Id numbers its elements
 * carry and in the type it cascades. Every layout takes its DataContext from
 * BindingTree.InitLayout on initialization, cascades itself to its content, and after its first
 * render attaches itself to the parent given through SetParent.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgSearch {
	/// <summary>
	/// Template layout with a comma docked at the right edge and a wrapping hyperlink filling the
	/// space left of it. The hyperlink gets both its command parameter and its text by passing the
	/// bound value through converters that receive RecipeObjects as their parameter.
	/// </summary>
	public class NextRecipeKeyTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		public NextRecipeKeyTemplateLayout0() {
		}

		/// <summary>
		/// Null until SetParent runs. Every use goes through ?., so a layout without a parent still
		/// renders and loads but notifies no one.
		/// </summary>
		public ILayoutParent Parent { get; private set; }
		/// <summary>
		/// Assigned only in OnInitialized, from the out value of BindingTree.InitLayout. Nothing in
		/// this class changes it afterwards.
		/// </summary>
		public object DataContext { get; private set; }
		/// <summary>
		/// Set by AddChild. The as cast leaves it null when the registered child is not a
		/// PanelElement, and a later AddChild call overwrites an earlier one.
		/// </summary>
		public PanelElement RootPanel { get; private set; }

		/// <summary>
		/// Blazor runs this before the first BuildRenderTree, so DataContext is already set when
		/// the child elements below are first created. base.OnInitialized is called only after the
		/// assignment.
		/// </summary>
		protected override void OnInitialized() {
			object dataContext;
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		/// <summary>
		/// Checking firstRender means the parent receives SetAttachedLayout once, after the tree
		/// has been built, rather than again on every re-render.
		/// </summary>
		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		/// <summary>
		/// This layout keeps no named children, so a lookup by any name, null included, yields
		/// false and a null child.
		/// </summary>
		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		/// <summary>
		/// The argument is ignored. Any child's load is reported to the parent as the whole layout
		/// having loaded, one NotifyLayoutLoaded per call.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		/// <summary>
		/// The integers passed to the builder are Blazor sequence numbers, fixed per call site (0
		/// to 30 here), which the renderer uses to match frames between renders. Keep them constant
		/// and unique when editing. The outer CascadingValue carries this instance, so descendants
		/// declaring a cascading parameter of this layout type receive it.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<CascadingValue<NextRecipeKeyTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
				// Body, the content handed to this layout, is emitted before the template's own
				// elements. The markup that follows is only whitespace.
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
				layout.AddAttribute(6, "Id", 145);
				// Child order matters. The right-docked comma container comes before the fill
				// container because, as in a WPF dock panel, each child takes space from what
				// earlier children left.
				layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
					panel.OpenComponent<DockPanelContent>(8);
					panel.AddAttribute(9, "Dock", "Right");
					panel.AddAttribute(10, "ChildContent", (RenderFragment)(dock => {
						dock.OpenComponent<DockPanelContainer>(11);
						dock.AddAttribute(12, "ChildContent", (RenderFragment)(container => {
							container.OpenComponent<System.Windows.Controls.TextBlock>(13);
							container.AddAttribute(14, "Text", ",");
							container.AddAttribute(15, "Id", 146);
							// In WPF thickness order (left, top, right, bottom), this puts 5 units
							// between the comma and the right edge.
							container.AddAttribute(16, "Margin", "0,0,5,0");
							container.CloseComponent();
						}));
						dock.CloseComponent();
						dock.AddMarkupContent(17, "\r\n        ");
						dock.OpenComponent<DockPanelContent>(18);
						dock.AddAttribute(19, "Dock", "None");
						dock.AddAttribute(20, "ChildContent", (RenderFragment)(fill => {
							fill.OpenComponent<DockPanelContainer>(21);
							// With Dock set to None and IsLast true, this container is the panel's
							// final child and occupies whatever width the comma leaves.
							fill.AddAttribute(22, "IsLast", true);
							fill.AddAttribute(23, "ChildContent", (RenderFragment)(container => {
								container.OpenComponent<System.Windows.Documents.Hyperlink>(24);
								container.AddAttribute(25, "Command", "NavigateLinkCommand");
								// Both bindings read the same bound value through different
								// converters, each given RecipeObjects. One yields the command
								// parameter, the other the link text. The text binding is OneWay,
								// so it flows only from source to display and never writes back.
								container.AddAttribute(26, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
								container.AddAttribute(27, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
								container.AddAttribute(28, "NavigateUri", "unused");
								container.AddAttribute(29, "TextWrap", true);
								container.AddAttribute(30, "Id", 147);
								container.CloseComponent();
							}));
							fill.CloseComponent();
						}));
						dock.CloseComponent();
					}));
					panel.CloseComponent();
				}));
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// Same tree and behaviour as NextRecipeKeyTemplateLayout0 except for the element Ids 148 to
	/// 150 and the cascaded type. Keep both in step when changing the template.
	/// </summary>
	public class NextRecipeKeyTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		public NextRecipeKeyTemplateLayout1() {
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		protected override void OnInitialized() {
			object dataContext;
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		/// <summary>
		/// As in the other layouts, attachment waits for the first completed render so the parent
		/// sees a layout whose tree already exists.
		/// </summary>
		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		/// <summary>
		/// Forwards any child's load to the parent as a load of this layout.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<CascadingValue<NextRecipeKeyTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
				layout.AddAttribute(6, "Id", 148);
				layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
					panel.OpenComponent<DockPanelContent>(8);
					panel.AddAttribute(9, "Dock", "Right");
					panel.AddAttribute(10, "ChildContent", (RenderFragment)(dock => {
						dock.OpenComponent<DockPanelContainer>(11);
						dock.AddAttribute(12, "ChildContent", (RenderFragment)(container => {
							container.OpenComponent<System.Windows.Controls.TextBlock>(13);
							container.AddAttribute(14, "Text", ",");
							container.AddAttribute(15, "Id", 149);
							container.AddAttribute(16, "Margin", "0,0,5,0");
							container.CloseComponent();
						}));
						dock.CloseComponent();
						dock.AddMarkupContent(17, "\r\n        ");
						dock.OpenComponent<DockPanelContent>(18);
						dock.AddAttribute(19, "Dock", "None");
						dock.AddAttribute(20, "ChildContent", (RenderFragment)(fill => {
							fill.OpenComponent<DockPanelContainer>(21);
							fill.AddAttribute(22, "IsLast", true);
							fill.AddAttribute(23, "ChildContent", (RenderFragment)(container => {
								container.OpenComponent<System.Windows.Documents.Hyperlink>(24);
								container.AddAttribute(25, "Command", "NavigateLinkCommand");
								container.AddAttribute(26, "CommandParameterBinding", "{Binding Converter=convKeyToObject, ConverterParameter=RecipeObjects}");
								container.AddAttribute(27, "TextBinding", "{Binding Converter=convKeyToObjectName, ConverterParameter=RecipeObjects, Mode=OneWay}");
								container.AddAttribute(28, "NavigateUri", "unused");
								container.AddAttribute(29, "TextWrap", true);
								container.AddAttribute(30, "Id", 150);
								container.CloseComponent();
							}));
							fill.CloseComponent();
						}));
						dock.CloseComponent();
					}));
					panel.CloseComponent();
				}));
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// Template layout that shows the whole data context in one content control indented from the
	/// left. No panel is built, so Body and that control are the only content.
	/// </summary>
	public class QuestFirstObjectTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		public QuestFirstObjectTemplateLayout0() {
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		/// <summary>
		/// No PanelElement appears in this tree, so this stays null unless something else registers
		/// a panel through AddChild.
		/// </summary>
		public PanelElement RootPanel { get; private set; }

		protected override void OnInitialized() {
			object dataContext;
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<CascadingValue<QuestFirstObjectTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.ContentControl>(5);
				// {Binding} with no path passes the entire data context to the content control
				// rather than one of its properties.
				layout.AddAttribute(6, "ContentBinding", "{Binding}");
				layout.AddAttribute(7, "Id", 287);
				// In WPF thickness order, 25,0,0,0 indents the content 25 units from the left and
				// adds no other spacing.
				layout.AddAttribute(8, "Margin", "25,0,0,0");
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// Same as QuestFirstObjectTemplateLayout0 apart from Id 288 and the cascaded type.
	/// </summary>
	public class QuestFirstObjectTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		public QuestFirstObjectTemplateLayout1() {
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		protected override void OnInitialized() {
			object dataContext;
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		/// <summary>
		/// Runs after every render, but the parent is told about the layout only on the first one.
		/// </summary>
		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<CascadingValue<QuestFirstObjectTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.ContentControl>(5);
				layout.AddAttribute(6, "ContentBinding", "{Binding}");
				layout.AddAttribute(7, "Id", 288);
				layout.AddAttribute(8, "Margin", "25,0,0,0");
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// Template layout that docks the word "or" at the left in a fixed-width, vertically centred
	/// text block. A content control showing the whole data context fills the rest of the width.
	/// </summary>
	public class QuestNextObjectTemplateLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		public QuestNextObjectTemplateLayout0() {
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		protected override void OnInitialized() {
			object dataContext;
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			child = null;
			return false;
		}

		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<CascadingValue<QuestNextObjectTemplateLayout0>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
				layout.AddAttribute(6, "Id", 291);
				layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
					panel.OpenComponent<DockPanelContent>(8);
					// Dock Left, unlike the comma layouts' Dock Right, places the text before the
					// content that fills the remainder.
					panel.AddAttribute(9, "Dock", "Left");
					panel.AddAttribute(10, "ChildContent", (RenderFragment)(dock => {
						dock.OpenComponent<DockPanelContainer>(11);
						dock.AddAttribute(12, "ChildContent", (RenderFragment)(container => {
							container.OpenComponent<System.Windows.Controls.TextBlock>(13);
							container.AddAttribute(14, "Text", "or");
							// Width 20 plus the 5-unit right margin below gives a fixed 25-unit
							// column for the separator. The filled content therefore starts 25
							// units in, the same offset as the left margin in the QuestFirstObject
							// layouts.
							container.AddAttribute(15, "TextAlignment", WpfLayout.Blazor.TextAlignment.Justify);
							container.AddAttribute(16, "Id", 292);
							container.AddAttribute(17, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
							container.AddAttribute(18, "Margin", "0,0,5,0");
							container.AddAttribute(19, "Width", 20d);
							container.CloseComponent();
						}));
						dock.CloseComponent();
						// Sequence numbers here run to 29 because the text block carries more
						// attributes than the comma in the NextRecipeKey layouts.
						dock.AddMarkupContent(20, "\r\n        ");
						dock.OpenComponent<DockPanelContent>(21);
						dock.AddAttribute(22, "Dock", "None");
						dock.AddAttribute(23, "ChildContent", (RenderFragment)(fill => {
							fill.OpenComponent<DockPanelContainer>(24);
							// Marks the content container as the final child, which takes all
							// width not used by the "or" column.
							fill.AddAttribute(25, "IsLast", true);
							fill.AddAttribute(26, "ChildContent", (RenderFragment)(container => {
								container.OpenComponent<System.Windows.Controls.ContentControl>(27);
								// The whole data context becomes the content, as in the
								// QuestFirstObject layouts but without their margin, since the
								// docked column supplies the offset.
								container.AddAttribute(28, "ContentBinding", "{Binding}");
								container.AddAttribute(29, "Id", 293);
								container.CloseComponent();
							}));
							fill.CloseComponent();
						}));
						dock.CloseComponent();
					}));
					panel.CloseComponent();
				}));
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}

	/// <summary>
	/// Same as QuestNextObjectTemplateLayout0 apart from Ids 294 to 296 and the cascaded type, so
	/// edits to one template usually belong in both.
	/// </summary>
	public class QuestNextObjectTemplateLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {
		public QuestNextObjectTemplateLayout1() {
		}

		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		protected override void OnInitialized() {
			object dataContext;
			BindingTree.InitLayout(this, out dataContext);
			DataContext = dataContext;
			base.OnInitialized();
		}

		public void SetParent(ILayoutParent parent) {
			Parent = parent;
		}

		protected override void OnAfterRender(bool firstRender) {
			base.OnAfterRender(firstRender);
			if (firstRender)
				Parent?.SetAttachedLayout(this);
		}

		public bool FindChildByName(string name, out System.Windows.FrameworkElement child) {
			child = null;
			return false;
		}

		/// <summary>
		/// Only a PanelElement survives the cast; any other child type leaves RootPanel null.
		/// </summary>
		public void AddChild(System.Windows.FrameworkElement child) {
			RootPanel = child as PanelElement;
		}

		/// <summary>
		/// Notifies the parent, when one is set, that this layout has loaded.
		/// </summary>
		public void NotifyChildLoaded(System.Windows.FrameworkElement child) {
			Parent?.NotifyLayoutLoaded(this);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<CascadingValue<QuestNextObjectTemplateLayout1>>(0);
			builder.AddAttribute(1, "Value", this);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
				layout.AddContent(3, Body);
				layout.AddMarkupContent(4, "\r\n\r\n");
				layout.OpenComponent<System.Windows.Controls.DockPanelElement>(5);
				layout.AddAttribute(6, "Id", 294);
				layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel => {
					panel.OpenComponent<DockPanelContent>(8);
					panel.AddAttribute(9, "Dock", "Left");
					panel.AddAttribute(10, "ChildContent", (RenderFragment)(dock => {
						dock.OpenComponent<DockPanelContainer>(11);
						dock.AddAttribute(12, "ChildContent", (RenderFragment)(container => {
							container.OpenComponent<System.Windows.Controls.TextBlock>(13);
							container.AddAttribute(14, "Text", "or");
							container.AddAttribute(15, "TextAlignment", WpfLayout.Blazor.TextAlignment.Justify);
							container.AddAttribute(16, "Id", 295);
							container.AddAttribute(17, "VerticalAlignment", WpfLayout.Blazor.VerticalAlignment.Center);
							container.AddAttribute(18, "Margin", "0,0,5,0");
							container.AddAttribute(19, "Width", 20d);
							container.CloseComponent();
						}));
						dock.CloseComponent();
						dock.AddMarkupContent(20, "\r\n        ");
						dock.OpenComponent<DockPanelContent>(21);
						dock.AddAttribute(22, "Dock", "None");
						dock.AddAttribute(23, "ChildContent", (RenderFragment)(fill => {
							fill.OpenComponent<DockPanelContainer>(24);
							fill.AddAttribute(25, "IsLast", true);
							fill.AddAttribute(26, "ChildContent", (RenderFragment)(container => {
								container.OpenComponent<System.Windows.Controls.ContentControl>(27);
								container.AddAttribute(28, "ContentBinding", "{Binding}");
								container.AddAttribute(29, "Id", 296);
								container.CloseComponent();
							}));
							fill.CloseComponent();
						}));
						dock.CloseComponent();
					}));
					panel.CloseComponent();
				}));
				layout.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
