/*
 * Builds a one-line quest objective as a Blazor render tree of WPF-style layout components. A wrap
 * panel holds, in order: a bullet and the bound Description, an "(x Number)" group whose
 * visibility is bound to RawNumber, a colon, a popup button headed by the Keyword text, the word
 * "to", and a content control bound to DeliverNpc. OnInitialized gets the data context from
 * BindingTree.InitLayout before the first render, so the binding strings in BuildRenderTree have a
 * context to resolve against. The layout cascades itself to its descendants and keeps a panel
 * passed to AddChild as RootPanel. It notifies the parent set through SetParent once after the
 * first render and again each time a child reports loading.
 */
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestObjectiveGuildGiveItemKeywordLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent {

	protected override void OnInitialized()
	{
		// create binding tree (init resources)
		BindingTree.InitLayout(this, out var layoutDataContext);
		// trigger rendering with filled binding tree
		this.DataContext = layoutDataContext;
		// DataContext is set before the base call, and Blazor renders only after OnInitialized
		// returns, so the first render already finds the context filled.
		base.OnInitialized();
	}

	#region ILayout inferface
	public void SetParent(ILayoutParent parent)
	{
		// Stores the parent that both notifications below use; while it is null, the
		// null-conditional calls simply skip them.
		this.Parent = parent;
	}

	protected override void OnAfterRender(bool firstRender)
	{
		base.OnAfterRender(firstRender);

		// firstRender is true only on this instance's first render, so the parent attaches the
		// layout once even though every later render also passes through here.
		if(firstRender) {
			this.Parent?.SetAttachedLayout(this);
		}
	}

	public ILayoutParent? Parent { get; private set; }

	public object DataContext { get; private set; }

	public PanelElement RootPanel { get; private set; }

	public bool FindChildByName(string name, out FrameworkElement child)
	{
		child = null;
		return false;
	}

	public void AddChild(FrameworkElement child)
	{
		// Each call replaces the previous root, and a child that is not a PanelElement leaves
		// RootPanel null because of the as cast.
		this.RootPanel = child as PanelElement;
	}

	public void NotifyChildLoaded(FrameworkElement child)
	{
		// Reports this layout, not the child, and does so for every child that calls in, so the
		// parent can be told more than once.
		this.Parent?.NotifyLayoutLoaded(this);
	}
	#endregion

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Cascades this layout instance to every component inside it. The numeric arguments are
		// Blazor sequence numbers, which diffing uses to match frames, so they must stay fixed and
		// increase with source position.
		builder.OpenComponent<CascadingValue<PgQuestObjectiveGuildGiveItemKeywordLayout1>>(0);
		builder.AddAttribute(1, "Value", this);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
			// The supplied Body is emitted ahead of the wrap panel, so any content given to the
			// layout appears before the objective row.
			layout.AddContent(3, Body);
			layout.AddMarkupContent(4, "\r\n\r\n");
			layout.OpenComponent<WrapPanelElement>(5);
			layout.AddAttribute(6, "Id", 1893);
			layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
				wrap.OpenComponent<WrapPanelContent>(8);
				wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<StackPanelElement>(10);
					cell.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
					cell.AddAttribute(12, "Id", 1894);
					cell.AddAttribute(13, "ChildContent", (RenderFragment)(stack => {
						stack.OpenComponent<StackPanelContent>(14);
						stack.AddAttribute(15, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(16);
							item.AddAttribute(17, "Text", "•");
							item.AddAttribute(18, "Id", 1895);
							item.AddAttribute(19, "Margin", "0,0,2,0");
							item.CloseComponent();
						}));
						stack.CloseComponent();
						stack.AddMarkupContent(20, "\r\n            ");
						stack.OpenComponent<StackPanelContent>(21);
						stack.AddAttribute(22, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(23);
							item.AddAttribute(24, "TextBinding", "{Binding Path=Description}");
							item.AddAttribute(25, "Id", 1896);
							item.CloseComponent();
						}));
						stack.CloseComponent();
					}));
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(26, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(27);
				wrap.AddAttribute(28, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<StackPanelElement>(29);
					cell.AddAttribute(30, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
					cell.AddAttribute(31, "Id", 1897);
					// This group is the only element here with a visibility binding: RawNumber
					// passes through convIntGreaterThanOne to decide whether the quantity shows.
					cell.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
					cell.AddAttribute(33, "Margin", "5,0,0,0");
					cell.AddAttribute(34, "ChildContent", (RenderFragment)(stack => {
						stack.OpenComponent<StackPanelContent>(35);
						stack.AddAttribute(36, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(37);
							item.AddAttribute(38, "Text", "(x");
							item.AddAttribute(39, "Id", 1898);
							item.CloseComponent();
						}));
						stack.CloseComponent();
						stack.AddMarkupContent(40, "\r\n            ");
						stack.OpenComponent<StackPanelContent>(41);
						stack.AddAttribute(42, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(43);
							// With Number giving the text 3, the three horizontal blocks "(x", "3"
							// and ")" read as (x3), set off from the description by a left margin
							// of 5.
							item.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
							item.AddAttribute(45, "TextWrap", true);
							item.AddAttribute(46, "Id", 1899);
							item.CloseComponent();
						}));
						stack.CloseComponent();
						stack.AddMarkupContent(47, "\r\n            ");
						stack.OpenComponent<StackPanelContent>(48);
						stack.AddAttribute(49, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(50);
							item.AddAttribute(51, "Text", ")");
							item.AddAttribute(52, "Id", 1900);
							item.CloseComponent();
						}));
						stack.CloseComponent();
					}));
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(53, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(54);
				wrap.AddAttribute(55, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<TextBlock>(56);
					cell.AddAttribute(57, "Text", ":");
					cell.AddAttribute(58, "Id", 1901);
					cell.AddAttribute(59, "Margin", "0,0,5,0");
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(60, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(61);
				wrap.AddAttribute(62, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<PopupButton>(63);
					// The header is Keyword turned into text by convEnumToText, with
					// ItemKeywordTextMap as the converter parameter. The whole data context is
					// passed as Content and shown through the named popup template.
					cell.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
					cell.AddAttribute(65, "Content", "{Binding}");
					cell.AddAttribute(66, "ContentTemplate", "ObjectiveGuildGiveItemKeywordPopupTemplate");
					cell.AddAttribute(67, "ButtonAlignment", "Right");
					cell.AddAttribute(68, "Id", 1902);
					// The two empty parts, ButtonPart first and then PopupPart, give the popup
					// button its button and popup halves.
					cell.AddAttribute(69, "ChildContent", (RenderFragment)(popup => {
						popup.OpenComponent<ButtonPart>(70);
						popup.CloseComponent();
						popup.AddMarkupContent(71, "\r\n            ");
						popup.OpenComponent<PopupPart>(72);
						popup.CloseComponent();
					}));
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(73, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(74);
				wrap.AddAttribute(75, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<TextBlock>(76);
					cell.AddAttribute(77, "Text", "to");
					cell.AddAttribute(78, "Id", 1903);
					cell.AddAttribute(79, "Margin", "5,0,5,0");
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(80, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(81);
				wrap.AddAttribute(82, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<ContentControl>(83);
					// Shows whatever DeliverNpc binds to, after the "to" separator and its 5-unit
					// side margins.
					cell.AddAttribute(84, "ContentBinding", "{Binding Path=DeliverNpc}");
					cell.AddAttribute(85, "Id", 1904);
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
			}));
			layout.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
