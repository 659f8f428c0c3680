/*
 * Renders a Blazor layout that shows one quest objective as a single row: a bulleted Description,
 * an optional count in brackets, and a popup button. BuildRenderTree wraps the layout's Body and a
 * WrapPanel in a CascadingValue holding this instance, so components inside can receive this
 * layout as a cascading parameter of its type. The element-parent members handle calls from those
 * components. AddChild stores the element it is given as Root, and NotifyChildLoaded reports this
 * host's template as loaded to Parent. FindChildByName and NotifyChildVisibilityChanged take no
 * action.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgQuestObjectiveMultipleInteractionFlagsLayout : LayoutComponentBase, IDataTemplateHost, IFrameworkElementParent
    {
        // DataContext property
            [Parameter]
            public object? DataContext { get; set; } // DataContext property
        
        // DataTemplateHost Properties
            [Parameter]
            public object? HostReference { get; set; } // HostReference property
    
        /// <summary>
        /// Defaults to -1 when the rendering component passes no HostIndex.
        /// </summary>
        [Parameter]
        public int HostIndex { get; set; } = -1; // HostIndex property
    
        // IDataTemplateHost Implementation
            [Parameter]
            public IDataTemplateParent? Parent { get; set; }
            
        /// <summary>
        /// Only AddChild sets this. It stays null until the first child arrives, and each later
        /// AddChild call replaces it.
        /// </summary>
        public System.Windows.FrameworkElement? Root { get; private set; }
        
        /// <summary>
        /// Whatever the name, child comes back null and the result is false, so callers always take
        /// their not-found path.
        /// </summary>
        public bool FindChildByName(string name, out System.Windows.FrameworkElement? child)
        {
            child = null;
            return false;
        }
        
        // Passes IFrameworkElementParent methods from the Root Element to the Layout's Parent;
        public void AddChild(System.Windows.FrameworkElement child)
        {
            // No list is kept. The last element passed becomes Root, and this layout holds no
            // reference to earlier ones.
            Root = child;
        }
        
        /// <summary>
        /// Visibility changes, forced or not, cause no update here.
        /// </summary>
        public void NotifyChildVisibilityChanged(System.Windows.FrameworkElement child, bool force)
        {
        }

        public void NotifyChildLoaded(System.Windows.FrameworkElement child) 
        {
            // The child argument is not passed on; Parent hears only that this host loaded. When
            // no Parent was supplied, the call does nothing.
            Parent?.NotifyTemplateLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers run from 0 to 67 as distinct literals across every nested fragment.
            // Blazor's diff matches frames between renders by these numbers, so keep them fixed,
            // and keep every Open paired with its Close in the same fragment.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveMultipleInteractionFlagsLayout>>(0);
            // Passing this as Value is what lets descendants receive the layout itself.
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Body, the content rendered inside this layout, comes first, so the objective row
                // is placed after it.
                content.AddContent(3, Body);
                content.AddMarkupContent(4, "\r\n\r\n");
                content.OpenComponent<System.Windows.Controls.WrapPanel>(5);
                content.AddAttribute(6, "Id", 1179);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    // Thickness is left, top, right, bottom, so 0,0,5,0 leaves 5 units to the
                    // right of this first wrap item.
                    wrap.AddAttribute(9, "Padding", new System.Windows.Thickness(0, 0, 5, 0));
                    wrap.AddAttribute(10, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The bullet and the Description sit in one horizontal stack, which makes
                        // them a single wrap item, so a line break never falls between them.
                        wrapItem.OpenComponent<System.Windows.Controls.StackPanel>(11);
                        wrapItem.AddAttribute(12, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(13, "Id", 1180);
                        wrapItem.AddAttribute(14, "Margin", new System.Windows.Thickness(0, 0, 5, 0));
                        wrapItem.AddAttribute(15, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(16);
                            // A right padding of 2 here plus the TextBlock's right margin of 2
                            // space the bullet from the description.
                            stack.AddAttribute(17, "Padding", new System.Windows.Thickness(0, 0, 2, 0));
                            stack.AddAttribute(18, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<System.Windows.Controls.TextBlock>(19);
                                // TextInit passes fixed text. The next TextBlock instead passes a
                                // binding expression as a string through TextBinding.
                                stackItem.AddAttribute(20, "TextInit", "•");
                                stackItem.AddAttribute(21, "Id", 1181);
                                stackItem.AddAttribute(22, "Margin", new System.Windows.Thickness(0, 0, 2, 0));
                                stackItem.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(23, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(24);
                            stack.AddAttribute(25, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<System.Windows.Controls.TextBlock>(26);
                                stackItem.AddAttribute(27, "TextBinding", "{Binding Path=Description}");
                                stackItem.AddAttribute(28, "Id", 1182);
                                stackItem.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(29, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(30);
                    wrap.AddAttribute(31, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<System.Windows.Controls.StackPanel>(32);
                        wrapItem.AddAttribute(33, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(34, "Id", 1183);
                        // Visibility for the whole stack comes from RawNumber through
                        // convIntGreaterThanOne, so the three count texts show or hide together.
                        // The displayed digits come from Number, a different property.
                        wrapItem.AddAttribute(35, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        wrapItem.AddAttribute(36, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(37);
                            stack.AddAttribute(38, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<System.Windows.Controls.TextBlock>(39);
                                // The three texts join into one run; for example, Number 3 yields
                                // "(x", "3", ")", shown as (x3).
                                stackItem.AddAttribute(40, "TextInit", "(x");
                                stackItem.AddAttribute(41, "Id", 1184);
                                stackItem.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(42, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(43);
                            stack.AddAttribute(44, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<System.Windows.Controls.TextBlock>(45);
                                stackItem.AddAttribute(46, "TextBinding", "{Binding Path=Number}");
                                stackItem.AddAttribute(47, "TextWrap", true);
                                stackItem.AddAttribute(48, "Id", 1185);
                                stackItem.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(49, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(50);
                            stack.AddAttribute(51, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<System.Windows.Controls.TextBlock>(52);
                                stackItem.AddAttribute(53, "TextInit", ")");
                                stackItem.AddAttribute(54, "Id", 1186);
                                stackItem.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(55, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(56);
                    wrap.AddAttribute(57, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        // The button's content is bound to the whole data context (a binding with
                        // no path), and its popup uses the template keyed
                        // ObjectiveMultipleInteractionFlagsPopupTemplate.
                        wrapItem.OpenComponent<CustomControls.PopupButton>(58);
                        wrapItem.AddAttribute(59, "ContentBinding", "{Binding}");
                        wrapItem.AddAttribute(60, "ContentTemplateKey", "ObjectiveMultipleInteractionFlagsPopupTemplate");
                        wrapItem.AddAttribute(61, "ButtonAlignment", "Right");
                        wrapItem.AddAttribute(62, "Id", 1187);
                        // This visibility comes from InteractionFlagList, with CollapsedVisible as
                        // the converter parameter, and is independent of the count group's
                        // visibility.
                        wrapItem.AddAttribute(63, "VisibilityBinding", "{Binding Path=InteractionFlagList, Converter=convInteractionFlagToObject, ConverterParameter={StaticResource CollapsedVisible}}");
                        wrapItem.AddAttribute(64, "ChildContent", (RenderFragment)(popup =>
                        {
                            // ButtonPart and PopupPart are emitted with no attributes, in this
                            // order, as the PopupButton's two children.
                            popup.OpenComponent<ButtonPart>(65);
                            popup.CloseComponent();
                            popup.AddMarkupContent(66, "\r\n            ");
                            popup.OpenComponent<PopupPart>(67);
                            popup.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
