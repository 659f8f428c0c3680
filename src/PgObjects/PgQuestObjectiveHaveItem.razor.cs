/*
 * Renders one quest objective as a wrap panel holding three groups. The first is a bullet followed
 * by the bound Description. The second is a count group "(x", Number, ")" whose visibility is
 * bound to RawNumber through convIntGreaterThanOne. The third is a hyperlink in brackets whose
 * text and command parameter both come from Item_Key. OnInitialized takes the data context from
 * BindingTree before any render, and the render tree cascades the layout instance to its content.
 * Anything forwarded upward reaches a parent only after SetParent has been called.
 */
#pragma warning disable 1591

namespace PgObjects
{
    using WpfLayout.Blazor;
    using WpfLayout.Blazor.Interpreter;
    using System;
    using System.Windows;
    using System.Windows.Interoperability;
    using System.Windows.Documents;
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
    /// One instance plays two roles. As ILayout it faces a parent through Parent, DataContext and
    /// RootPanel, and as IFrameworkElementParent it faces the panel it renders through AddChild and
    /// NotifyChildLoaded.
    /// </summary>
    public class PgQuestObjectiveHaveItemLayout0 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        protected override void OnInitialized()
        {
            // This runs before base.OnInitialized and before the first BuildRenderTree, so
            // DataContext is already set when the cascading value first reaches the nested
            // elements whose bindings are listed below.
            BindingTree.InitLayout(this, out var dataContext);
            this.DataContext = dataContext;

            base.OnInitialized();
        }

        /// <summary>
        /// Parent stays null until this is called, and every forward to it uses ?. so a parentless
        /// layout still renders but never attaches itself or reports a load.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            this.Parent = parent;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Limiting this to firstRender means re-renders caused by later parameter or state
            // changes do not call SetAttachedLayout again.
            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }

        public ILayoutParent Parent { get; private set; }
        public object DataContext { get; private set; }
        public PanelElement RootPanel { get; private set; }

        /// <summary>
        /// Lookup by name is not supported here: it always sets child to null and returns false,
        /// whatever name is passed.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = default;
            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel. A child that is not a PanelElement sets it to null through
        /// the as cast rather than throwing.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            this.RootPanel = child as PanelElement;
        }

        /// <summary>
        /// The child argument is ignored, so each call reports the whole layout as loaded and the
        /// parent may hear more than once.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Cascading Value=this lets any nested element that declares a matching cascading
            // parameter obtain this exact layout instance.
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHaveItemLayout0>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layout =>
            {
                // Body is emitted before the wrap panel, so content supplied to the layout appears
                // ahead of the objective line.
                layout.AddContent(3, Body);
                layout.AddMarkupContent(4, "\r\n\r\n");
                layout.OpenComponent<WrapPanelElement>(5);
                // The first argument of each builder call is a fixed sequence number that Blazor
                // uses to match frames between renders. Numbers must stay unique and constant per
                // call site, so a new element needs its own new numbers.
                layout.AddAttribute(6, "Id", 1973);
                layout.AddAttribute(7, "ChildContent", (RenderFragment)(wrap =>
                {
                    wrap.OpenComponent<WrapPanelContent>(8);
                    wrap.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<StackPanelElement>(10);
                        item.AddAttribute(11, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(12, "Id", 1974);
                        // A right margin of 5 keeps this group apart from the next one when both
                        // share a line of the wrap panel.
                        item.AddAttribute(13, "Margin", "0,0,5,0");
                        item.AddAttribute(14, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(15);
                            stack.AddAttribute(16, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(17);
                                cell.AddAttribute(18, "Text", "•");
                                cell.AddAttribute(19, "Id", 1975);
                                cell.AddAttribute(20, "Margin", "0,0,2,0");
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(21, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(22);
                            stack.AddAttribute(23, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(24);
                                // Text sets literal content, while TextBinding passes a binding
                                // expression string, so the value shown here comes from
                                // Description at run time.
                                cell.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                cell.AddAttribute(26, "Id", 1976);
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
                        item.AddAttribute(32, "Id", 1977);
                        // The binding sits on the StackPanelElement, so the bracket, the count and
                        // the closing bracket show or hide together. Visibility follows RawNumber,
                        // while the displayed count comes from Number.
                        item.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        item.AddAttribute(34, "Margin", "0,0,5,0");
                        item.AddAttribute(35, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(36);
                            stack.AddAttribute(37, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(38);
                                // The bracket, count and closing bracket are separate cells in one
                                // row; a Number of 5 reads as "(x5)".
                                cell.AddAttribute(39, "Text", "(x");
                                cell.AddAttribute(40, "Id", 1978);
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
                                cell.AddAttribute(47, "Id", 1979);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(48, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(49);
                            stack.AddAttribute(50, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(51);
                                cell.AddAttribute(52, "Text", ")");
                                cell.AddAttribute(53, "Id", 1980);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    wrap.CloseComponent();
                    wrap.AddMarkupContent(54, "\r\n    ");
                    wrap.OpenComponent<WrapPanelContent>(55);
                    wrap.AddAttribute(56, "ChildContent", (RenderFragment)(item =>
                    {
                        // This group has no VisibilityBinding and no margin, unlike the count
                        // group, so it is never hidden by a binding.
                        item.OpenComponent<StackPanelElement>(57);
                        item.AddAttribute(58, "Orientation", WpfLayout.Blazor.Orientation.Horizontal);
                        item.AddAttribute(59, "Id", 1981);
                        item.AddAttribute(60, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<StackPanelContent>(61);
                            stack.AddAttribute(62, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(63);
                                cell.AddAttribute(64, "Text", "(");
                                cell.AddAttribute(65, "Id", 1982);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(66, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(67);
                            stack.AddAttribute(68, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<Hyperlink>(69);
                                cell.AddAttribute(70, "Command", "NavigateLinkCommand");
                                // Both bindings start from Item_Key with ConverterParameter
                                // ItemObjects. convKeyToObject supplies the parameter for
                                // NavigateLinkCommand and convKeyToObjectName supplies the visible
                                // text, so changing the key path means changing both lines.
                                cell.AddAttribute(71, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                cell.AddAttribute(72, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                cell.AddAttribute(73, "NavigateUri", "unused");
                                cell.AddAttribute(74, "TextWrap", true);
                                cell.AddAttribute(75, "Id", 1983);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(76, "\r\n            ");
                            stack.OpenComponent<StackPanelContent>(77);
                            stack.AddAttribute(78, "ChildContent", (RenderFragment)(cell =>
                            {
                                cell.OpenComponent<TextBlock>(79);
                                // The brackets are sibling cells inside the same horizontal stack
                                // as the link, so the wrap panel moves "(", the link and ")" as
                                // one unit.
                                cell.AddAttribute(80, "Text", ")");
                                cell.AddAttribute(81, "Id", 1984);
                                cell.CloseComponent();
                            }));
                            stack.CloseComponent();
                        }));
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
