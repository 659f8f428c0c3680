/*
 * Renders the page Body followed by a wrap panel of two horizontal rows: a bullet beside the bound
 * Description, and "(x", the bound Number and ")" in a row whose visibility follows RawNumber. The
 * data context is taken from BindingTree.InitLayout during OnInitialized, before the tree is first
 * built. The render tree cascades this instance to its descendants. The first completed render
 * registers the layout with the parent given to SetParent. AddChild keeps the reported root panel,
 * and NotifyChildLoaded forwards a loaded signal upward.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using PgObjects;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveDruidScriptedLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {

        /// <summary>
        /// DataContext receives the context that BindingTree.InitLayout hands back through its out
        /// parameter. This happens before base initialization and before the first BuildRenderTree,
        /// so the binding strings below have a context from the start.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out var dc);
            
            DataContext = dc;
            
            base.OnInitialized();
        }
        
        public void SetParent(ILayoutParent parent) {
            Parent = parent;
        }
        
        /// <summary>
        /// Registers this layout with its parent only on the first completed render, since
        /// firstRender is true just once. If Parent is still null at that point, the registration
        /// is skipped and is never retried.
        /// </summary>
        protected override void OnAfterRender(bool firstRender) {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        
        /// <summary>
        /// Only SetParent writes this property, so it is null until that call. The callbacks use
        /// the null-conditional operator, so a layout without a parent silently skips them.
        /// </summary>
        public ILayoutParent Parent { get; private set; }
        
        public object DataContext { get; private set; }

        public PanelElement RootPanel { get; private set; }
        
        /// <summary>
        /// Always reports no match: child is set to null and false is returned whatever name is
        /// given, including null.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child) {
            child = null;
            return false;
        }
        
        /// <summary>
        /// The latest call wins. Passing anything other than a PanelElement sets RootPanel to null
        /// and drops any panel stored before.
        /// </summary>
        public void AddChild(FrameworkElement child) {
            RootPanel = child as PanelElement;
        }
        
        /// <summary>
        /// Forwards a layout-loaded signal for this whole layout, whichever child triggered it.
        /// Every child call sends its own notification, so two children loading means two
        /// notifications.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child) {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// The integers are Blazor sequence numbers. They are constant literals, unique from 0 to
        /// 53 and increasing in source order, so the renderer's diff can line frames up across
        /// renders. Attributes must directly follow their OpenComponent and come before any child
        /// content, and each OpenComponent is closed by a CloseComponent at the same level.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // CascadingValue carrying this instance makes the layout available to any descendant
            // that asks for a cascading parameter of type PgQuestObjectiveDruidScriptedLayout0.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveDruidScriptedLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout => {
                // Body is the page content from LayoutComponentBase. Adding it first places it
                // ahead of the wrap panel.
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                // Two WrapPanelContent items follow, each a horizontal stack panel with margin
                // "0,0,5,0". Read as left, top, right, bottom, that margin adds 5 units on the
                // right.
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 1811);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrapPanel => {
                    wrapPanel.OpenComponent<WrapPanelContent>(8);
                    wrapPanel.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem => {
                        wrapItem.OpenComponent<StackPanelElement>(10);
                        wrapItem.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapItem.AddAttribute(12, "Id", 1812);
                        wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stackPanel => {
                            stackPanel.OpenComponent<StackPanelContent>(15);
                            stackPanel.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem => {
                                stackItem.OpenComponent<TextBlock>(17);
                                stackItem.AddAttribute(18, "Text", "•");
                                stackItem.AddAttribute(19, "Id", 1813);
                                // The right margin of 2 separates the bullet from the Description
                                // text next to it.
                                stackItem.AddAttribute(20, "Margin", "0,0,2,0");
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(21, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(22);
                            stackPanel.AddAttribute(23, "ChildContent", (RenderFragment)(stackItem => {
                                stackItem.OpenComponent<TextBlock>(24);
                                stackItem.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                stackItem.AddAttribute(26, "Id", 1814);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapPanel.CloseComponent();
                    wrapPanel.AddMarkupContent(27, "\r\n    ");
                    wrapPanel.OpenComponent<WrapPanelContent>(28);
                    wrapPanel.AddAttribute(29, "ChildContent", (RenderFragment)(wrapItem => {
                        wrapItem.OpenComponent<StackPanelElement>(30);
                        wrapItem.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        wrapItem.AddAttribute(32, "Id", 1815);
                        // Visibility for this row depends on RawNumber through
                        // convIntGreaterThanOne, while the displayed value is Number, so the
                        // tested property and the shown property differ.
                        wrapItem.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        wrapItem.AddAttribute(34, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(35, "ChildContent", (RenderFragment)(stackPanel => {
                            stackPanel.OpenComponent<StackPanelContent>(36);
                            stackPanel.AddAttribute(37, "ChildContent", (RenderFragment)(stackItem => {
                                stackItem.OpenComponent<TextBlock>(38);
                                // Read in order, the three TextBlocks turn a Number of 7 into
                                // "(x", "7", ")", which shows as "(x7)".
                                stackItem.AddAttribute(39, "Text", "(x");
                                stackItem.AddAttribute(40, "Id", 1816);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(41, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(42);
                            stackPanel.AddAttribute(43, "ChildContent", (RenderFragment)(stackItem => {
                                stackItem.OpenComponent<TextBlock>(44);
                                stackItem.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
                                // TextWrap is set on the Number block alone; the fixed bracket
                                // blocks leave it unset.
                                stackItem.AddAttribute(46, "TextWrap", true);
                                stackItem.AddAttribute(47, "Id", 1817);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                            stackPanel.AddMarkupContent(48, "\r\n            ");
                            stackPanel.OpenComponent<StackPanelContent>(49);
                            stackPanel.AddAttribute(50, "ChildContent", (RenderFragment)(stackItem => {
                                stackItem.OpenComponent<TextBlock>(51);
                                stackItem.AddAttribute(52, "Text", ")");
                                stackItem.AddAttribute(53, "Id", 1818);
                                stackItem.CloseComponent();
                            }));
                            stackPanel.CloseComponent();
                        }));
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
