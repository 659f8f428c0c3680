/*
 * Builds a one-line quest objective as a Blazor render tree of WPF-style layout components. A wrap
 * panel holds a bullet and the bound Description, an "(x Number)" group whose visibility is bound
 * to RawNumber, and a colon. These are followed by a hyperlink naming the item for Item_Key, the
 * word "to", and a content control bound to DeliverNpc. OnInitialized fills DataContext through
 * BindingTree.InitLayout before the first render. After that render, the layout attaches itself to
 * the parent set by SetParent. It keeps a panel passed to AddChild as RootPanel and forwards each
 * child's load notice to that parent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects;

public class PgQuestObjectiveGuildGiveItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent {

	protected override void OnInitialized()
	{
		// create binding tree (init resources)
		BindingTree.InitLayout(this, out var layoutDataContext);
		// trigger rendering with filled binding tree
		this.DataContext = layoutDataContext;
		// Because Blazor renders only after OnInitialized returns, the bindings in BuildRenderTree
		// meet an already assigned DataContext.
		base.OnInitialized();
	}

	#region ILayout inferface
	public void SetParent(ILayoutParent parent)
	{
		// Must be called before the first render for SetAttachedLayout to reach a parent; with no
		// parent, both notifications are skipped.
		this.Parent = parent;
	}

	protected override void OnAfterRender(bool firstRender)
	{
		base.OnAfterRender(firstRender);

		// Attaching happens on the first render only, so re-renders never register the layout
		// twice.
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
		// A later call overwrites the earlier root, and a non-panel child yields null through the
		// as cast.
		this.RootPanel = child as PanelElement;
	}

	public void NotifyChildLoaded(FrameworkElement child)
	{
		// The layout itself is reported, whichever child loaded, once per call.
		this.Parent?.NotifyLayoutLoaded(this);
	}
	#endregion

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Nested components can receive this layout as a cascading value of this exact type.
		// Sequence numbers here continue through the nested fragments from 0 to 81 and should stay
		// constant for Blazor's diffing.
		builder.OpenComponent<CascadingValue<PgQuestObjectiveGuildGiveItemLayout0>>(0);
		builder.AddAttribute(1, "Value", this);
		builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
			// Body comes first, so content supplied to the layout precedes the objective row.
			layout.AddContent(3, Body);
			layout.AddMarkupContent(4, "\r\n\r\n");
			layout.OpenComponent<WrapPanelElement>(5);
			layout.AddAttribute(6, "Id", 1857);
			layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap => {
				wrap.OpenComponent<WrapPanelContent>(8);
				wrap.AddAttribute(9, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<StackPanelElement>(10);
					cell.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
					cell.AddAttribute(12, "Id", 1858);
					cell.AddAttribute(13, "ChildContent", (RenderFragment)(stack => {
						stack.OpenComponent<StackPanelContent>(14);
						stack.AddAttribute(15, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(16);
							item.AddAttribute(17, "Text", "•");
							item.AddAttribute(18, "Id", 1859);
							item.AddAttribute(19, "Margin", "0,0,2,0");
							item.CloseComponent();
						}));
						stack.CloseComponent();
						stack.AddMarkupContent(20, "\r\n            ");
						stack.OpenComponent<StackPanelContent>(21);
						stack.AddAttribute(22, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(23);
							item.AddAttribute(24, "TextBinding", "{Binding Path=Description}");
							item.AddAttribute(25, "Id", 1860);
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
					cell.AddAttribute(31, "Id", 1861);
					// Only this group has a visibility binding, driven by RawNumber through
					// convIntGreaterThanOne.
					cell.AddAttribute(32, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
					cell.AddAttribute(33, "Margin", "5,0,0,0");
					cell.AddAttribute(34, "ChildContent", (RenderFragment)(stack => {
						stack.OpenComponent<StackPanelContent>(35);
						stack.AddAttribute(36, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(37);
							item.AddAttribute(38, "Text", "(x");
							item.AddAttribute(39, "Id", 1862);
							item.CloseComponent();
						}));
						stack.CloseComponent();
						stack.AddMarkupContent(40, "\r\n            ");
						stack.OpenComponent<StackPanelContent>(41);
						stack.AddAttribute(42, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(43);
							// If Number binds to 4, the row shows (x4) after the description, 5
							// units to its right.
							item.AddAttribute(44, "TextBinding", "{Binding Path=Number}");
							item.AddAttribute(45, "TextWrap", true);
							item.AddAttribute(46, "Id", 1863);
							item.CloseComponent();
						}));
						stack.CloseComponent();
						stack.AddMarkupContent(47, "\r\n            ");
						stack.OpenComponent<StackPanelContent>(48);
						stack.AddAttribute(49, "ChildContent", (RenderFragment)(item => {
							item.OpenComponent<TextBlock>(50);
							item.AddAttribute(51, "Text", ")");
							item.AddAttribute(52, "Id", 1864);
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
					cell.AddAttribute(58, "Id", 1865);
					cell.AddAttribute(59, "Margin", "0,0,5,0");
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(60, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(61);
				wrap.AddAttribute(62, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<Hyperlink>(63);
					cell.AddAttribute(64, "Command", "NavigateLinkCommand");
					// The link's command is named NavigateLinkCommand. Its parameter is the object
					// that convKeyToObject finds for Item_Key, with ItemObjects as the converter
					// parameter.
					cell.AddAttribute(65, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
					// The link text comes from the same Item_Key through convKeyToObjectName. It
					// is bound OneWay, so it follows the key and never writes back.
					cell.AddAttribute(66, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
					cell.AddAttribute(67, "NavigateUri", "unused");
					cell.AddAttribute(68, "Id", 1866);
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(69, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(70);
				wrap.AddAttribute(71, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<TextBlock>(72);
					cell.AddAttribute(73, "Text", "to");
					cell.AddAttribute(74, "Id", 1867);
					cell.AddAttribute(75, "Margin", "5,0,5,0");
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
				wrap.AddMarkupContent(76, "\r\n    ");
				wrap.OpenComponent<WrapPanelContent>(77);
				wrap.AddAttribute(78, "ChildContent", (RenderFragment)(cell => {
					cell.OpenComponent<ContentControl>(79);
					// Renders the DeliverNpc value as content, ending the row after the "to" text.
					cell.AddAttribute(80, "ContentBinding", "{Binding Path=DeliverNpc}");
					cell.AddAttribute(81, "Id", 1868);
					cell.CloseComponent();
				}));
				wrap.CloseComponent();
			}));
			layout.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
