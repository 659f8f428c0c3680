/*
 * Blazor layout component that renders its page body followed by a wrap panel holding a sentence:
 * "Consumes", the bound ConsumedUse value, "use(s) from", and a popup button labelled with the
 * item's keyword. Initialization takes the data context from BindingTree, and every binding below
 * resolves against that context. After the first render the layout attaches itself to the parent
 * stored by SetParent, so that call has to come first. Child load notices are forwarded to the
 * same parent, and AddChild keeps the child as RootPanel only when it is a PanelElement.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgRecipeResultConsumeItemUsesLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // Storing the out value before calling base initialization means bindings have a
            // source by the first render.
            BindingTree.InitLayout(this, out var dc);
            DataContext = dc;
            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent) 
        {
            Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // Attaching happens only on the first render; without a parent, the null-conditional
            // call does nothing.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public Object? DataContext { get; private set; } 

        public PanelElement? RootPanel { get; private set;}

        /// <summary>
        /// Named lookup is not implemented for this layout: every name reports false with a null
        /// child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A non-panel child turns into null here, and each call replaces whatever panel was
            // recorded before.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The layout reports itself rather than the child, so the parent sees only
            // whole-layout loads.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The CascadingValue lets nested components receive this layout instance by its type.
            builder.OpenComponent<CascadingValue<PgRecipeResultConsumeItemUsesLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                // Placing each piece in its own WrapPanelContent lets the panel wrap between words
                // instead of clipping the sentence.
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 2988);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Consumes");
                        cell.AddAttribute(12, "Id", 2989);
                        // "0,0,5,0" follows WPF's left, top, right, bottom order, putting 5 units
                        // of space to the right of each piece.
                        cell.AddAttribute(13, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(14, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(15);
                    panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(17);
                        // This cell binds to ConsumedUse on the data context; the neighbouring
                        // cells are literal text.
                        cell.AddAttribute(18, "TextBinding", "{Binding Path=ConsumedUse}");
                        cell.AddAttribute(19, "Id", 2990);
                        cell.AddAttribute(20, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(21, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(22);
                    panel.AddAttribute(23, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(24);
                        cell.AddAttribute(25, "Text", "use(s) from");
                        cell.AddAttribute(26, "Id", 2991);
                        cell.AddAttribute(27, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(28, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(29);
                    panel.AddAttribute(30, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<PopupButton>(31);
                        // convEnumToText turns the Keyword value into header text, using
                        // TextMaps.ItemKeywordTextMap as its parameter.
                        cell.AddAttribute(32, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        // The popup receives the whole data context and displays it through the
                        // BrewItemKeywordPopupTemplate template.
                        cell.AddAttribute(33, "Content", "{Binding}");
                        cell.AddAttribute(34, "ContentTemplate", "BrewItemKeywordPopupTemplate");
                        cell.AddAttribute(35, "ButtonAlignment", "Right");
                        cell.AddAttribute(36, "Id", 2992);
                        cell.AddAttribute(37, "ChildContent", (RenderFragment)(popup =>
                        {
                            // The two parts are opened and closed empty, with ButtonPart first and
                            // PopupPart second.
                            popup.OpenComponent<ButtonPart>(38);
                            popup.CloseComponent();
                            popup.AddMarkupContent(39, "\r\n            ");
                            popup.OpenComponent<PopupPart>(40);
                            popup.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
