/*
 * Renders the layout for a delivery objective and links it into a parent layout tree. The row
 * reads as a bulleted description, an optional count, the item as a link in parentheses, the word
 * "to", and the delivery NPC. Initialization stores the object returned by BindingTree.InitLayout
 * as DataContext before Blazor renders. BuildRenderTree wraps Body and the wrap panel in a
 * CascadingValue of this instance, so nested components can receive the layout as a cascading
 * parameter. SetParent must come before the first render, because OnAfterRender registers with
 * Parent only then. Children report in through AddChild, which sets RootPanel, and
 * NotifyChildLoaded, which informs the parent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using PgObjects;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveDeliverLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// DataContext is assigned from the out parameter before base.OnInitialized runs, and so
        /// before BuildRenderTree is first called.
        /// </summary>
        protected override void OnInitialized()
        {
            object _bindingTarget;
            BindingTree.InitLayout(this, out _bindingTarget);
            
            DataContext = _bindingTarget;

            base.OnInitialized();
        }
        
        /// <summary>
        /// Parent is set only here. While it is null, OnAfterRender and NotifyChildLoaded skip
        /// their calls through the null-conditional operator.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }
        
        /// <summary>
        /// Because firstRender is true just once per instance, SetAttachedLayout runs at most once.
        /// Setting Parent after the first render never attaches the layout.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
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

        /// <summary>
        /// Each call replaces RootPanel with the child cast to PanelElement, or with null if the
        /// cast fails, so the last child added wins.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.RootPanel = child as PanelElement;
        }

        /// <summary>
        /// The child is ignored. Each load notice becomes a NotifyLayoutLoaded for the whole
        /// layout, so the parent may receive several.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            this.Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Sequence numbers 0 to 81 are fixed literals rising in source order through every nested
        /// fragment. Blazor's diff matches frames by them, so new elements take unused numbers and
        /// existing ones keep theirs.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveDeliverLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            // Body is rendered before the wrap panel. The AddMarkupContent strings are only
            // literal whitespace placed between components.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 1771);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrapPanel =>
                {
                    wrapPanel.OpenComponent<WrapPanelContent>(8);
                    wrapPanel.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The bullet and the description form one horizontal row. The bullet has a
                        // right margin of 2 and the row a right margin of 5 before the next wrap
                        // item.
                        wrapItem.OpenComponent<StackPanelElement>(10);
                        wrapItem.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapItem.AddAttribute(12, "Id", 1772);
                        wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(15);
                            stackPanel.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(17);
                                stackItem.AddAttribute(18, "Text", "•");
                                stackItem.AddAttribute(19, "Id", 1773);
                                stackItem.AddAttribute(20, "Margin", "0,0,2,0");
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(21, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(22);
                            stackPanel.AddAttribute(23, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                // The description is a plain TextBlock bound to Description, with
                                // no command or wrapping.
                                stackItem.OpenComponent<TextBlock>(24);
                                stackItem.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                stackItem.AddAttribute(26, "Id", 1774);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(27, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(28);
                    wrapPanel.AddAttribute(29, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // Visibility is decided by RawNumToDeliver passed through
                        // convIntGreaterThanOne, while the number shown comes from NumToDeliver.
                        // The two bindings read different properties and do not affect each other.
                        wrapItem.OpenComponent<StackPanelElement>(30);
                        wrapItem.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapItem.AddAttribute(32, "Id", 1775);
                        wrapItem.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumToDeliver, Converter=convIntGreaterThanOne}");
                        wrapItem.AddAttribute(34, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(35, "ChildContent", (RenderFragment)(stackPanel =>
                        {
                            stackPanel.OpenComponent<StackPanelContent>(36);
                            stackPanel.AddAttribute(37, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(38);
                                // "(x", the bound count and ")" are three separate TextBlocks with
                                // no margins. For NumToDeliver 3, the row holds the texts "(x",
                                // "3" and ")" in that order.
                                stackItem.AddAttribute(39, "Text", "(x");
                                stackItem.AddAttribute(40, "Id", 1776);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(41, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(42);
                            stackPanel.AddAttribute(43, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(44);
                                // Only the count has TextWrap set. The fixed parentheses around it
                                // do not.
                                stackItem.AddAttribute(45, "TextBinding", "{Binding Path=NumToDeliver}");
                                stackItem.AddAttribute(46, "TextWrap", true);
                                stackItem.AddAttribute(47, "Id", 1777);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(48, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(49);
                            stackPanel.AddAttribute(50, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(51);
                                stackItem.AddAttribute(52, "Text", ")");
                                stackItem.AddAttribute(53, "Id", 1778);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(54, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(55);
                    wrapPanel.AddAttribute(56, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The opening parenthesis is its own wrap item, separate from the link it
                        // encloses.
                        wrapItem.OpenComponent<TextBlock>(57);
                        wrapItem.AddAttribute(58, "Text", "(");
                        wrapItem.AddAttribute(59, "Id", 1779);
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(60, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(61);
                    wrapPanel.AddAttribute(62, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // Both bindings read Item_Key with ItemObjects. The command parameter goes
                        // through convKeyToObject to an object, and the visible text goes one-way
                        // through convKeyToObjectName to a name.
                        wrapItem.OpenComponent<Hyperlink>(63);
                        wrapItem.AddAttribute(64, "Command", "NavigateLinkCommand");
                        wrapItem.AddAttribute(65, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        wrapItem.AddAttribute(66, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        wrapItem.AddAttribute(67, "NavigateUri", "unused");
                        wrapItem.AddAttribute(68, "Id", 1780);
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(69, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(70);
                    wrapPanel.AddAttribute(71, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // ") to" closes the parenthesis around the item link. Its right margin of
                        // 5 separates it from the NPC content that follows.
                        wrapItem.OpenComponent<TextBlock>(72);
                        wrapItem.AddAttribute(73, "Text", ") to");
                        wrapItem.AddAttribute(74, "Id", 1781);
                        wrapItem.AddAttribute(75, "Margin", "0,0,5,0");
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(76, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(77);
                    wrapPanel.AddAttribute(78, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The NPC is placed as content bound to DeliverNpc rather than as text, so
                        // how it appears is left to the ContentControl.
                        wrapItem.OpenComponent<ContentControl>(79);
                        wrapItem.AddAttribute(80, "ContentBinding", "{Binding Path=DeliverNpc}");
                        wrapItem.AddAttribute(81, "Id", 1782);
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
