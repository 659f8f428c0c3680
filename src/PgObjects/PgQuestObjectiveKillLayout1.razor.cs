/*
 * Displays a quest objective as a tree of panel components bound to a data context, and ties
 * itself into a parent layout. The data context comes from BindingTree in OnInitialized, ahead of
 * rendering. BuildRenderTree then cascades the instance to a bullet with Description, an (x
 * Number) group whose visibility hangs on RawNumber, and a list bound to
 * QuestObjectiveRequirementList. Attachment to the parent happens only after the first render, so
 * SetParent must come before it.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WpfLayout.Blazor;
using System.Windows;
using System.Windows.Controls;
#nullable disable
namespace PgObjects
{
	public partial class PgQuestObjectiveKillLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
	{
        protected override void OnInitialized()
        {
            // The out parameter of InitLayout supplies the data context. Assigning it before
            // base.OnInitialized has it in place before the first BuildRenderTree.
            BindingTree.InitLayout(this, out var dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }
        public void SetParent(ILayoutParent parent)
        {
            // Only the reference is kept here. Registration waits for OnAfterRender, so a parent
            // supplied after the first render is never told about this layout.
            Parent = parent;
        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Restricting attachment to the first render means re-renders do not register the
            // layout a second time. A null parent skips the call.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
		public ILayoutParent Parent { get; private set; }
		public object DataContext { get; private set; }
		public PanelElement RootPanel { get; private set; }

		public bool FindChildByName(string name, out FrameworkElement child)
		{
			// Lookup by name always fails here: the child comes back null and the method returns
			// false.
			child = null;
			return false;
		}
		public void AddChild(FrameworkElement child)
		{
			// Each call replaces RootPanel. A child that is null or not a PanelElement sets it to
			// null through the as cast.
			RootPanel = child as PanelElement;
		}
		public void NotifyChildLoaded(FrameworkElement child)
		{
			// The loaded child itself is not passed on; the parent hears that this layout loaded,
			// once for every call, and nothing happens when no parent is set.
			Parent?.NotifyLayoutLoaded(this);
		}
	}
}
namespace PgObjects
{
	public partial class PgQuestObjectiveKillLayout1
	{
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			// Wrapping the tree in a CascadingValue of this instance lets descendants with a
			// matching cascading parameter reach the layout. The leading integers are Blazor
			// sequence numbers used to line up frames across renders, so they must not be
			// renumbered at run time.
			__builder.OpenComponent<CascadingValue<PgQuestObjectiveKillLayout1>>(0);
			__builder.AddAttribute(1, "Value", this);
			__builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
				__builder2.AddContent(3, Body);
				__builder2.AddMarkupContent(4, "\r\n\r\n");
				__builder2.OpenComponent<DockPanelElement>(5);
				__builder2.AddAttribute(6, "Id", 2047);
				__builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) => {
					__builder3.OpenComponent<DockPanelContent>(8);
					// Top docking holds a wrap panel with two groups: bullet plus Description,
					// then the count group.
					__builder3.AddAttribute(9, "Dock", "Top");
					__builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
						__builder4.OpenComponent<DockPanelContainer>(11);
						__builder4.AddAttribute(12, "ChildContent", (RenderFragment)((__builder5) => {
							__builder5.OpenComponent<WrapPanelElement>(13);
							__builder5.AddAttribute(14, "Id", 2048);
							__builder5.AddAttribute(15, "ChildContent", (RenderFragment)((__builder6) => {
								__builder6.OpenComponent<WrapPanelContent>(16);
								__builder6.AddAttribute(17, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<StackPanelElement>(18);
									__builder7.AddAttribute(19, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
									__builder7.AddAttribute(20, "Id", 2049);
									__builder7.AddAttribute(21, "Margin", "0,0,5,0");
									__builder7.AddAttribute(22, "ChildContent", (RenderFragment)((__builder8) => {
										__builder8.OpenComponent<StackPanelContent>(23);
										__builder8.AddAttribute(24, "ChildContent", (RenderFragment)((__builder9) => {
											__builder9.OpenComponent<TextBlock>(25);
											__builder9.AddAttribute(26, "Text", "•");
											__builder9.AddAttribute(27, "Id", 2050);
											__builder9.AddAttribute(28, "Margin", "0,0,2,0");
											__builder9.CloseComponent();
										}
										));
										__builder8.CloseComponent();
										__builder8.AddMarkupContent(29, "\r\n                        ");
										__builder8.OpenComponent<StackPanelContent>(30);
										__builder8.AddAttribute(31, "ChildContent", (RenderFragment)((__builder9) => {
											__builder9.OpenComponent<TextBlock>(32);
											// Description comes from the bound data context via
											// this binding string, not from fixed text.
											__builder9.AddAttribute(33, "TextBinding", "{Binding Path=Description}");
											__builder9.AddAttribute(34, "Id", 2051);
											__builder9.CloseComponent();
										}
										));
										__builder8.CloseComponent();
									}
									));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(35, "\r\n                ");
								__builder6.OpenComponent<WrapPanelContent>(36);
								__builder6.AddAttribute(37, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<StackPanelElement>(38);
									__builder7.AddAttribute(39, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
									__builder7.AddAttribute(40, "Id", 2052);
									// RawNumber, passed through convIntGreaterThanOne, controls
									// whether the whole group shows, while the text inside is
									// bound to Number instead.
									__builder7.AddAttribute(41, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
									__builder7.AddAttribute(42, "ChildContent", (RenderFragment)((__builder8) => {
										__builder8.OpenComponent<StackPanelContent>(43);
										__builder8.AddAttribute(44, "ChildContent", (RenderFragment)((__builder9) => {
											__builder9.OpenComponent<TextBlock>(45);
											// With the three pieces '(x', Number and ')' laid out
											// horizontally, a Number of 12 displays as (x12).
											__builder9.AddAttribute(46, "Text", "(x");
											__builder9.AddAttribute(47, "Id", 2053);
											__builder9.CloseComponent();
										}
										));
										__builder8.CloseComponent();
										__builder8.AddMarkupContent(48, "\r\n                        ");
										__builder8.OpenComponent<StackPanelContent>(49);
										__builder8.AddAttribute(50, "ChildContent", (RenderFragment)((__builder9) => {
											__builder9.OpenComponent<TextBlock>(51);
											__builder9.AddAttribute(52, "TextBinding", "{Binding Path=Number}");
											__builder9.AddAttribute(53, "TextWrap", true);
											__builder9.AddAttribute(54, "Id", 2054);
											__builder9.CloseComponent();
										}
										));
										__builder8.CloseComponent();
										__builder8.AddMarkupContent(55, "\r\n                        ");
										__builder8.OpenComponent<StackPanelContent>(56);
										__builder8.AddAttribute(57, "ChildContent", (RenderFragment)((__builder9) => {
											__builder9.OpenComponent<TextBlock>(58);
											__builder9.AddAttribute(59, "Text", ")");
											__builder9.AddAttribute(60, "Id", 2055);
											__builder9.CloseComponent();
										}
										));
										__builder8.CloseComponent();
									}
									));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
							}
							));
							__builder5.CloseComponent();
						}
						));
						__builder4.CloseComponent();
						__builder4.AddMarkupContent(61, "\r\n        ");
						__builder4.OpenComponent<DockPanelContent>(62);
						// The undocked section, whose container has IsLast set, holds the
						// requirement list after the Top section.
						__builder4.AddAttribute(63, "Dock", "None");
						__builder4.AddAttribute(64, "ChildContent", (RenderFragment)((__builder5) => {
							__builder5.OpenComponent<WpfLayout.Blazor.DockPanelContainer>(65);
							__builder5.AddAttribute(66, "IsLast", true);
							__builder5.AddAttribute(67, "ChildContent", (RenderFragment)((__builder6) => {
								__builder6.OpenComponent<ItemsControlElement<object>>(68);
								__builder6.AddAttribute(69, "ItemsSourceBinding", "{Binding Path=QuestObjectiveRequirementList}");
								__builder6.AddAttribute(70, "Id", 2056);
								// Visibility of the list comes from the same list through
								// convZeroToObject, with the CollapsedVisible resource as the
								// parameter. The two string literals concatenate into a single
								// binding.
								__builder6.AddAttribute(71, "VisibilityBinding", "{Binding Path=QuestObjectiveRequirementList, Converter=convZeroToObject, ConverterParameter={St" +
"aticResource CollapsedVisible}}");
								__builder6.AddAttribute(72, "Margin", "10,0,0,0");
								__builder6.AddAttribute(73, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<ItemsControlContent<object>>(74);
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
							}
							));
							__builder5.CloseComponent();
						}
						));
						__builder4.CloseComponent();
					}
					));
					__builder3.CloseComponent();
				}
				));
				__builder2.CloseComponent();
			}
			));
			// Closing the CascadingValue finishes the tree. RenderTreeBuilder needs every
			// OpenComponent matched by a CloseComponent in nested order, as above.
			__builder.CloseComponent();
		}
	}
}
