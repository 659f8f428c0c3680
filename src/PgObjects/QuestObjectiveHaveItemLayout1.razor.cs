/*
 * Renders a quest objective that requires holding an item as one wrapped row with three parts: a
 * bullet with the objective's description, a parenthesized count, and a parenthesized hyperlink
 * naming the item. The data context comes from BindingTree before the first render. The layout
 * then publishes itself to descendant components as a cascading value, and after its first render
 * it attaches to the parent supplied through SetParent. Children report back through AddChild,
 * which records the root panel, and NotifyChildLoaded, which passes a loaded signal up to the
 * parent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using WpfLayout.Blazor;
using Orientation = WpfLayout.Blazor.Orientation;

namespace PgObjects
{
    /// <summary>
    /// Plays two roles: a layout to the parent it attaches to, and the parent of the framework
    /// elements its render tree creates.
    /// </summary>
    public class PgQuestObjectiveHaveItemLayout1 : LayoutComponentBase, ILayout, IFrameworkElementParent
    {
        /// <summary>
        /// Runs before the first BuildRenderTree call, so DataContext is already assigned when the
        /// binding strings in the tree are first emitted.
        /// </summary>
        protected override void OnInitialized()
        {
            BindingTree.InitLayout(this, out object dataContext);
            DataContext = dataContext;
            base.OnInitialized();
        }

        /// <summary>
        /// Until this is called, Parent stays null, and the null-conditional calls in OnAfterRender
        /// and NotifyChildLoaded simply skip it.
        /// </summary>
        public void SetParent(ILayoutParent parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Attachment happens on the first render only, so if SetParent has not been called by
        /// then, SetAttachedLayout is never called for this instance; later renders do not retry.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            if (firstRender)
            {
                Parent?.SetAttachedLayout(this);
            }
        }
        
        /// <summary>
        /// Initialised to null despite the non-nullable type, which is why every use of Parent in
        /// this class goes through ?.
        /// </summary>
        public ILayoutParent Parent { get; private set; } = default!;

        public object DataContext { get; private set; } = default!;

        /// <summary>
        /// Holds the PanelElement most recently passed to AddChild, and is null before any call.
        /// </summary>
        public PanelElement RootPanel { get; private set; } = default!;

        /// <summary>
        /// Name lookups never resolve inside this layout: for any name, null included, child is set
        /// to null and the result is false.
        /// </summary>
        public bool FindChildByName(string name, out FrameworkElement child)
        {
            child = default!;

            return false;
        }

        /// <summary>
        /// Each call replaces RootPanel. If a panel is added and then a child that is not a
        /// PanelElement, the as cast yields null, ?? keeps that null, and RootPanel ends up null.
        /// </summary>
        public void AddChild(FrameworkElement child)
        {
            RootPanel = child as PanelElement ?? default!;
        }

        /// <summary>
        /// The reporting child is not inspected: whichever child loads, the parent is told that
        /// this whole layout has loaded, so two loaded children give two notifications.
        /// </summary>
        public void NotifyChildLoaded(FrameworkElement child)
        {
            Parent?.NotifyLayoutLoaded(this);
        }

        /// <summary>
        /// Blazor's diff matches frames by the sequence number passed to each call, so every number
        /// stays tied to its source position and rises in source order. A new element needs fresh
        /// numbers rather than reused or shuffled ones. The outer CascadingValue with Value set to
        /// this lets any descendant component receive this layout instance as a cascading
        /// parameter.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<PgQuestObjectiveHaveItemLayout1>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(layoutContent =>
            {
                // Body from LayoutComponentBase is emitted ahead of the wrap panel. The whitespace
                // markup strings between elements each take their own sequence number, so removing
                // one still leaves the other numbers unchanged.
                layoutContent.AddContent(3, Body);
                layoutContent.AddMarkupContent(4, "\r\n\r\n");
                layoutContent.OpenComponent<WrapPanelElement>(5);
                // The Id values in this layout run from 1985 to 1996 without repeats, one per
                // element.
                layoutContent.AddAttribute(6, "Id", 1985);
                layoutContent.AddAttribute(7, "ChildContent", (RenderFragment)(wrapContent =>
                {
                    // Bullet and description.
                    wrapContent.OpenComponent<WrapPanelContent>(8);
                    wrapContent.AddAttribute(9, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<StackPanelElement>(10);
                        wrapItem.AddAttribute(11, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(12, "Id", 1986);
                        // Read in WPF's left, top, right, bottom order, this puts 5 units after
                        // the bullet group; the bullet's own "0,0,2,0" likewise spaces it from the
                        // description.
                        wrapItem.AddAttribute(13, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(14, "ChildContent", (RenderFragment)(stackContent =>
                        {
                            stackContent.OpenComponent<StackPanelContent>(15);
                            stackContent.AddAttribute(16, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(17);
                                stackItem.AddAttribute(18, "Text", "•");
                                stackItem.AddAttribute(19, "Id", 1987);
                                stackItem.AddAttribute(20, "Margin", "0,0,2,0");
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(21, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(22);
                            stackContent.AddAttribute(23, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(24);
                                // The description is passed as a binding expression string on the
                                // Description path, not as resolved text.
                                stackItem.AddAttribute(25, "TextBinding", "{Binding Path=Description}");
                                stackItem.AddAttribute(26, "Id", 1988);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapContent.CloseComponent();
                    wrapContent.AddMarkupContent(27, "\r\n    ");

                    // Count, shown only when greater than one.
                    wrapContent.OpenComponent<WrapPanelContent>(28);
                    wrapContent.AddAttribute(29, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<StackPanelElement>(30);
                        wrapItem.AddAttribute(31, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(32, "Id", 1989);
                        // Visibility binds RawNumber while the shown text binds Number, two
                        // separate paths. The binding sits on the stack panel that holds all three
                        // text pieces, so a RawNumber of 3 shows "(x", Number and ")" together,
                        // and a RawNumber of 1 hides all three at once.
                        wrapItem.AddAttribute(33, "VisibilityBinding", "{Binding Path=RawNumber, Converter=convIntGreaterThanOne}");
                        wrapItem.AddAttribute(34, "Margin", "0,0,5,0");
                        wrapItem.AddAttribute(35, "ChildContent", (RenderFragment)(stackContent =>
                        {
                            stackContent.OpenComponent<StackPanelContent>(36);
                            stackContent.AddAttribute(37, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(38);
                                stackItem.AddAttribute(39, "Text", "(x");
                                stackItem.AddAttribute(40, "Id", 1990);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(41, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(42);
                            stackContent.AddAttribute(43, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(44);
                                stackItem.AddAttribute(45, "TextBinding", "{Binding Path=Number}");
                                stackItem.AddAttribute(46, "TextWrap", true);
                                stackItem.AddAttribute(47, "Id", 1991);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(48, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(49);
                            stackContent.AddAttribute(50, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(51);
                                stackItem.AddAttribute(52, "Text", ")");
                                stackItem.AddAttribute(53, "Id", 1992);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapContent.CloseComponent();
                    wrapContent.AddMarkupContent(54, "\r\n    ");

                    // Link to the required item.
                    wrapContent.OpenComponent<WrapPanelContent>(55);
                    wrapContent.AddAttribute(56, "ChildContent", (RenderFragment)(wrapItem =>
                    {
                        wrapItem.OpenComponent<StackPanelElement>(57);
                        wrapItem.AddAttribute(58, "Orientation", Orientation.Horizontal);
                        wrapItem.AddAttribute(59, "Id", 1993);
                        wrapItem.AddAttribute(60, "ChildContent", (RenderFragment)(stackContent =>
                        {
                            stackContent.OpenComponent<StackPanelContent>(61);
                            stackContent.AddAttribute(62, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(63);
                                stackItem.AddAttribute(64, "Text", "(");
                                stackItem.AddAttribute(65, "Id", 1994);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(66, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(67);
                            stackContent.AddAttribute(68, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                // The command parameter and the link text both start from Item_Key
                                // with ItemObjects as the converter parameter, but go through
                                // different converters. One produces the object handed to
                                // NavigateLinkCommand; the other produces its name, bound one-way
                                // as the visible text.
                                stackItem.OpenComponent<Hyperlink>(69);
                                stackItem.AddAttribute(70, "Command", "NavigateLinkCommand");
                                stackItem.AddAttribute(71, "CommandParameterBinding", "{Binding Path=Item_Key, Converter=convKeyToObject, ConverterParameter=ItemObjects}");
                                stackItem.AddAttribute(72, "TextBinding", "{Binding Path=Item_Key, Converter=convKeyToObjectName, ConverterParameter=ItemObjects, Mode=OneWay}");
                                stackItem.AddAttribute(73, "NavigateUri", "unused");
                                stackItem.AddAttribute(74, "TextWrap", true);
                                stackItem.AddAttribute(75, "Id", 1995);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                            stackContent.AddMarkupContent(76, "\r\n            ");
                            stackContent.OpenComponent<StackPanelContent>(77);
                            stackContent.AddAttribute(78, "ChildContent", (RenderFragment)(stackItem =>
                            {
                                stackItem.OpenComponent<TextBlock>(79);
                                stackItem.AddAttribute(80, "Text", ")");
                                stackItem.AddAttribute(81, "Id", 1996);
                                stackItem.CloseComponent();
                            }));
                            stackContent.CloseComponent();
                        }));
                        wrapItem.CloseComponent();
                    }));
                    wrapContent.CloseComponent();
                }));
                layoutContent.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
