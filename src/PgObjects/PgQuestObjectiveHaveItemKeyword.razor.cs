/*
 * Renders a quest objective that asks for items by keyword. It repeats the bullet-and-Description
 * group and the RawNumber-gated count group of the item-key layout, then adds a popup button
 * between brackets. The opening bracket, the popup button and the closing bracket are three
 * separate wrap items, so a line break may fall between them. The lifecycle matches the other
 * layout: BindingTree supplies the data context in OnInitialized, the layout cascades itself to
 * its content, and a parent set through SetParent is told after the first render and whenever a
 * child reports loading.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using WpfLayout.Blazor;
    using WpfLayout.Blazor.Interpreter;
    using System;
    using System.Windows;
    using System.Windows.Interoperability;
    using System.Windows.Shapes;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
    using WpfLayout.Blazor.Converters;
    using global::PgObjects;
    using System.Windows.Commands;

    /// <summary>
    /// This class is the parent-facing layout and also the child-facing container for its own root
    /// panel, with the same member contract as the item-key layout.
    /// </summary>
    public class PgQuestObjectiveHaveItemKeywordLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // The data context must exist before the first render, because the Description,
            // Number, RawNumber and Keyword bindings below are all resolved against it.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;

            base.OnInitialized();
        }

        public void SetParent(ILayoutParent parent)
        {
            // Until this is set, OnAfterRender and NotifyChildLoaded forward nothing, because both
            // use null-conditional calls.
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// This method never finds a named child: child is set to null and the result is false for
        /// any name.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = default;
            return false;
        }

        public void AddChild(FrameworkElement child)
        {
            // A later AddChild replaces the earlier root. A non-panel child leaves RootPanel null.
            this.RootPanel = child as PanelElement;
        }

        public void NotifyChildLoaded(FrameworkElement child)
        {
            // The parent is told about the layout, not about the child, and is told on every call.
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHaveItemKeywordLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                // Body comes first, ahead of the wrap panel built below.
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanelElement>(5);
                layout.AddAttribute(6, "Id", 2008);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<StackPanelElement>(10);
                        item.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(12, "Id", 2009);
                        item.AddAttribute(13, "Margin", "0,0,5,0");
                        item.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(15);
                            stack.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(17);
                                cell.AddAttribute(18, "Text", "•");
                                cell.AddAttribute(19, "Id", 2010);
                                cell.AddAttribute(20, "Margin", "0,0,2,0");
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(21, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(22);
                            stack.AddAttribute(23, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(24);
                                cell.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                cell.AddAttribute(26, "Id", 2011);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(27, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(28);
                    wrap.AddAttribute(29, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<StackPanelElement>(30);
                        item.AddAttribute(31, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(32, "Id", 2012);
                        // RawNumber controls visibility for the whole "(x" Number ")" stack, while
                        // the digits shown come from Number.
                        item.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        item.AddAttribute(34, "Margin", "0,0,5,0");
                        item.AddAttribute(35, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(36);
                            stack.AddAttribute(37, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(38);
                                // This is the same three-cell count as in the item-key layout,
                                // with its own sequence numbers and Ids.
                                cell.AddAttribute(39, "Text", "(x");
                                cell.AddAttribute(40, "Id", 2013);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(41, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(42);
                            stack.AddAttribute(43, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(44);
                                cell.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
                                cell.AddAttribute(46, "TextWrap", true);
                                cell.AddAttribute(47, "Id", 2014);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(48, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(49);
                            stack.AddAttribute(50, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(51);
                                cell.AddAttribute(52, "Text", ")");
                                cell.AddAttribute(53, "Id", 2015);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(54, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(55);
                    // This bracket is its own wrap item, not part of a stack with the button, so
                    // it can stay at the end of one line while the button moves to the next.
                    wrap.AddAttribute(56, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(57);
                        item.AddAttribute(58, "Text", "(");
                        item.AddAttribute(59, "Id", 2016);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(60, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(61);
                    wrap.AddAttribute(62, "ChildContent", (RenderFragment)(item =>
                    {
                        // Its child content is only the ButtonPart and PopupPart markers; the
                        // visible header and popup body come from the attributes set below.
                        item.OpenComponent<CustomControls.PopupButton>(63);
                        // The header text comes from the Keyword property through convEnumToText.
                        // The converter parameter points at ItemKeywordTextMap, so the text shown
                        // depends on that map's entry for the keyword.
                        item.AddAttribute(64, "HeaderBinding", "{Binding Path=Keyword, Converter=convEnumToText, ConverterParameter={x:Static PgObjects.PgObjects;TextMaps.ItemKeywordTextMap}}");
                        // "{Binding}" with no path hands the whole data context to the popup
                        // rather than a single property.
                        item.AddAttribute(65, "Content", "{Binding}");
                        // The popup body is produced by the template named
                        // ObjectiveHaveItemKeywordPopupTemplate. Renaming that template elsewhere
                        // requires changing this string.
                        item.AddAttribute(66, "ContentTemplate", "ObjectiveHaveItemKeywordPopupTemplate");
                        item.AddAttribute(67, "ButtonAlignment", "Right");
                        item.AddAttribute(68, "Id", 2017);
                        item.AddAttribute(69, "ChildContent", (RenderFragment)(popup =>
                        {
                            // ButtonPart and PopupPart are emitted empty and in this order. They
                            // mark the button and popup slots of the PopupButton.
                            popup.OpenComponent<ButtonPart>(70);
                            popup.CloseComponent();
                            popup.AddMarkupContent(71, "\r\n            ");
                            popup.OpenComponent<PopupPart>(72);
                            popup.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(73, "\r\n    ");
                    // This closing bracket is a separate wrap item as well, matching the opening
                    // one at the other side of the button.
                    wrap.OpenComponent<WrapPanelContent>(74);
                    wrap.AddAttribute(75, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<TextBlock>(76);
                        item.AddAttribute(77, "Text", ")");
                        item.AddAttribute(78, "Id", 2018);
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
