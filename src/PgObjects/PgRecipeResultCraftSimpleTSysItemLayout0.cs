/*
 * Blazor layout component that renders its page body followed by a wrap panel holding the word
 * "Craft" and a hyperlink to an item. The hyperlink finds its item by looking up the bound
 * Item_Key in ItemObjects. The data context comes from BindingTree at initialization. After the
 * first render the layout attaches itself to the parent that SetParent stored, and it later
 * forwards child load notices to that parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;

namespace PgObjects
{
    public class PgRecipeResultCraftSimpleTSysItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The out value becomes DataContext before base initialization, so the link bindings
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
            // Only the first render attaches; with no parent set, the call is skipped.
            if (firstRender) {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent? Parent { get; private set; }

        public Object? DataContext { get; private set; } 

        public PanelElement? RootPanel { get; private set;}

        /// <summary>
        /// Finding a child by name always fails here, returning false and a null child.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement? child)
        {
            child = null;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // RootPanel stays null for a non-panel child, and each call overwrites the previous
            // value.
            RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The layout reports its own load to the parent, whichever child triggered it.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The CascadingValue exposes this instance to nested components that ask for this
            // layout type.
            builder.OpenComponent<CascadingValue<PgRecipeResultCraftSimpleTSysItemLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 2995);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<WrapPanelContent>(8);
                    panel.AddAttribute(9, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<TextBlock>(10);
                        cell.AddAttribute(11, "Text", "Craft");
                        cell.AddAttribute(12, "TextWrap", true);
                        cell.AddAttribute(13, "Id", 2996);
                        // The 5-unit right margin, in WPF's left, top, right, bottom order,
                        // separates "Craft" from the link text.
                        cell.AddAttribute(14, "Margin", "0,0,5,0");
                        cell.CloseComponent();
                    }));
                    panel.CloseComponent();
                    panel.AddMarkupContent(15, "\r\n    ");

                    panel.OpenComponent<WrapPanelContent>(16);
                    panel.AddAttribute(17, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<Hyperlink>(18);
                        cell.AddAttribute(19, "Command", "NavigateLinkCommand");
                        // Item_Key goes through convKeyToObject with ItemObjects as the parameter,
                        // so the command receives the matching object rather than the raw key.
                        cell.AddAttribute(20, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                        // The link text uses the same key through convKeyToObjectName; Mode=OneWay
                        // means edits are never pushed back to Item_Key.
                        cell.AddAttribute(21, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                        cell.AddAttribute(22, "NavigateUri", "unused");
                        cell.AddAttribute(23, "Id", 2997);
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
