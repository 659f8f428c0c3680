/*
 * Blazor layout component that renders its page body followed by a wrap panel holding a sentence:
 * the text "Consumes", the bound ConsumedUse value, the text "use(s) from", and a popup button
 * named after the item's keyword. BindingTree supplies the data context during initialization, and
 * every binding string resolves against it. SetParent must run before the first render for the
 * layout to attach itself to a parent. When a child reports that it has loaded, the layout
 * forwards that to the same parent, and AddChild records the child as RootPanel when it is a
 * PanelElement.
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
    public class PgRecipeResultConsumeItemUsesLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // DataContext is set from the out value before base initialization runs, so bindings
            // have a source by the first render.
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
            // Only the first render attaches this layout; a null Parent skips the call instead of
            // throwing.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public Object? DataContext { get; private set; } 

        public PanelElement? RootPanel { get; private set;}

        /// <summary>
        /// This layout never resolves named children: the result is always false and the child is
        /// null.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // The `as` cast yields null for any child that is not a PanelElement, overwriting any
            // earlier panel.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The child argument is ignored; any child load is reported to the parent as the whole
            // layout loading.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Wrapping the content in a CascadingValue makes this instance available to nested
            // components that request this type.
            builder.OpenComponent<CascadingValue<PgRecipeResultConsumeItemUsesLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                // Each word or control sits in its own WrapPanelContent cell so the panel can move
                // whole pieces to the next line when space runs out.
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 2983);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Consumes");
                        cell.AddAttribute(12, "Id", 2984);
                        // A margin of "0,0,5,0" in WPF's left, top, right, bottom order leaves 5
                        // units of space after each piece.
                        cell.AddAttribute(13, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(14, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(15);
                    panel.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(17);
                        // Only this cell and the popup header change with the data; the other two
                        // cells are fixed text.
                        cell.AddAttribute(18, "TextBinding", "{Binding Path=ConsumedUse}");
                        cell.AddAttribute(19, "Id", 2985);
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
                        cell.AddAttribute(26, "Id", 2986);
                        cell.AddAttribute(27, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(28, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(29);
                    panel.AddAttribute(30, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<PopupButton>(31);
                        // The header runs the Keyword value through convEnumToText, with
                        // TextMaps.ItemKeywordTextMap as the parameter.
                        cell.AddAttribute(32, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        // "{Binding}" hands the entire data context to the popup, which it
                        // displays with the BrewItemKeywordPopupTemplate template.
                        cell.AddAttribute(33, "Content", "{Binding}");
                        cell.AddAttribute(34, "ContentTemplate", "BrewItemKeywordPopupTemplate");
                        cell.AddAttribute(35, "ButtonAlignment", "Right");
                        cell.AddAttribute(36, "Id", 2987);
                        cell.AddAttribute(37, "ChildContent", (RenderFragment)(popup =>
                        {
                            // ButtonPart and PopupPart are declared empty, in that order, as the
                            // two halves of the popup button.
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
